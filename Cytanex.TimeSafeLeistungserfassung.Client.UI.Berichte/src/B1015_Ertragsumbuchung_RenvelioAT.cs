/*
 * Builds a section report of hours and net revenue for each pair of employee and project, with a
 * subtotal per employee and, when all employees are listed, an overall total in the report header.
 * A caller first creates the decorator with ErzeugeDecorator and then calls Initialisiere.
 * ZeigeAnMitFilter fills in default criteria and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) stores the criteria, queries the time entries and turns them
 * into sorted BerichtsDaten rows that become DataSource. During a run, BerichtEreignis_ReportStart
 * sets visibility, page breaks and header texts from the criteria, and FetchData and the format
 * handlers work through the decorator. The decorator is the shared state: it holds the context,
 * the filter criteria and the record currently being fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Dato = Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1015_Ertragsumbuchung_RenvelioAT.
    /// </summary>
    public class B1015_Ertragsumbuchung_RenvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Variablen

        /// <summary>
        /// Refers to this same instance; the constructor sets it right after the layout is built.
        /// </summary>
        public B1015_Ertragsumbuchung_RenvelioAT mReport;
        /// <summary>
        /// Holds the context, the filter criteria and the current record for every later member; it
        /// stays null until ErzeugeDecorator runs.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Builds all sections and controls. The report has no decorator and no data source until
        /// the caller supplies them.
        /// </summary>
        public B1015_Ertragsumbuchung_RenvelioAT()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mReport = this;
        }
        #endregion

        #region Implementierung 'IBericht'

        #region Eigenschaften

        /// <summary>
        /// Both icons come from the assembly resources; a new property read returns whatever the
        /// resource accessor returns.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein { get { return Properties.Resources.mitarbeiter_16; } }
        public System.Drawing.Bitmap SymbolGross { get { return Properties.Resources.mitarbeiter_32; } }

        /// <summary>
        /// Excel export is always offered for this report, whatever filter is set.
        /// </summary>
        public Boolean ExcelExportIstMöglich { get { return true; } }

        /// <summary>
        /// Erstellt ein Excel und öffnet es.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Writes the pages already held in Document to an xlsx workbook. Cell merging,
            // automatic row heights and removed vertical space make the sheet follow the page
            // layout.
            GrapeCity.ActiveReports.Export.Excel.Section.XlsExport lExport = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            lExport.AutoRowHeight = true;
            lExport.DisplayGridLines = false;
            lExport.RemoveVerticalSpace = true;
            lExport.UseCellMerging = true;
            lExport.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;
            String lDateiname = this.Document.Name;
            lDateiname = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lDateiname);
            // ChangeExtension replaces everything after the last dot, so a document named "Bericht
            // v1.2" becomes "Bericht v1.xlsx", and a name without a dot simply gets ".xlsx" added.
            lDateiname = Path.ChangeExtension(lDateiname, "xlsx");
            // The file always lands in the user's temp folder, never beside the program.
            lDateiname = Path.Combine(Path.GetTempPath(), lDateiname);
            // The file goes to the temp folder under the document name with invalid characters
            // removed; a file of the same name from an earlier export is overwritten.
            lExport.Export(this.Document, lDateiname);

            try
            {
                HilfsFunktionen.StarteProgrammZuDatei(lDateiname, null);
            }
            catch( Exception lException )
            {
                // Retries opening with the absolute path when opening by the given path throws; a
                // second failure propagates to the caller.
                HilfsFunktionen.StarteProgrammZuDatei(System.IO.Path.GetFullPath(lDateiname), null);
            }
        }
        /// <summary>
        /// Gibt den Berichtsdecorator zurück.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Each call replaces the previous decorator, so criteria and the current record held by an
        /// earlier one are dropped.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Dato.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; every later member uses
            // mDecorator without a null check.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            else
            {
                mDecorator.Initialisiere(this);
            }
        }
        /// <summary>
        /// Delegates to the decorator. Like Initialisiere, it depends on ErzeugeDecorator having
        /// run first.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Always true, so any criteria are accepted. Access to other employees' data is limited in
        /// ZeigeAnMitFilter instead.
        /// </summary>
        public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Always true: this report adds no permission check of its own.
        /// </summary>
        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        #endregion

        #region Datenquelle

        /// <summary>
        /// Liefert/Setzt die Datenquelle aus IList.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Yields null when DataSource holds something that is not an IList, for example a
            // single object set through the generic element overload.
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Liefert die Datenquelle für den Bericht.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pItem"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Sets any object as the data source as it is, without wrapping it in a list.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Liefert die Datenquelle für den Bericht.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pList"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }
        /// <summary>
        /// Runs the query at once. With no matching entries the data source becomes an empty list
        /// rather than null.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator first because ErzeugeBerichtsdaten reads
            // them from there.
            mDecorator.Filterkriterien = pFilterkriterien;

            List<BerichtsDaten> lBerichtsdaten = ErzeugeBerichtsdaten();

            // Stores the built rows as DataSource, where ReportStart later reads them back as
            // IEnumerable<BerichtsDaten> to sum the header totals.
            SetzeDatenquelle(lBerichtsdaten);
        }

        /// <summary>
        /// Gathers employees from the filtered entries, then each employee's distinct projects, and
        /// creates one row per pair. Each row totals its own entries in its constructor. The rows
        /// are then sorted for grouping.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // The time entries are read with the filter criteria as set by SetzeDatenquelle; an
            // empty result gives an empty list and the report shows no detail rows.
            List<Dato.TTimeService> lZeitleistungen = BcZeiteintrag.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, default(Dato.Interfaces.IncludeTabelle));

            // Distinct compares employee instances, so two time entries only share an employee row
            // if they return the same TEmployee object or its type defines equality.
            List<Dato.TEmployee> lMitarbeiterListe = (from lZeitleistung in lZeitleistungen select lZeitleistung.TEmployee).Distinct().ToList();

            // Collects the rows of all employees before the final sort.
            List<BerichtsDaten> lDatenGesamt = new List<BerichtsDaten>();

            // An employee with no time entries never gets a row, because the employee list is
            // built from the entries themselves.
            foreach (Dato.TEmployee lMitarbeiter in lMitarbeiterListe)
            {
                // Each row is one (employee, project) pair: Distinct drops projects repeated
                // across time entries, so an employee with ten entries on two projects yields two
                // rows. The full filtered list goes to every row and is filtered again in the
                // constructor.
                IEnumerable<BerichtsDaten> lListeMitarbeitervonZeitleistungen =
                    (from lZeitleistung in lZeitleistungen where lZeitleistung.LEmployeeID == lMitarbeiter.ID select lZeitleistung.TProject).Distinct().ToList().Select(lProjekt => new BerichtsDaten(this.mDecorator.Kontext, lMitarbeiter, lProjekt, lZeitleistungen));

                lDatenGesamt.AddRange(lListeMitarbeitervonZeitleistungen);
            }

            // The sort keeps all rows of one employee together, which the group header on
            // MitarbeiterID needs to form one group per employee. ProjektNummer returns -1 for
            // names without a numeric prefix, so those projects sort before numbered ones within
            // an employee.
            lDatenGesamt = lDatenGesamt.OrderBy(lBerichtsdatensatz => lBerichtsdatensatz.MitarbeiterGanzerName).ThenBy(lBerichtsdatensatz => lBerichtsdatensatz.ProjektNummer).ToList();

            // Returns a new list, which is empty rather than null when nothing matched.
            return lDatenGesamt;
        }
        #region Method IBericht.IstAufrufbarFürObjekt

        /// <summary>
        /// Virtual, so a derived report can change which object types it is offered for. A null
        /// argument throws, because Equals is called on it.
        /// </summary>
        public virtual Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Offered only for employee objects.
            return pObjektTyp.Equals(typeof(Dato.TEmployee) );
        }
        #endregion

        public Boolean IstVorschauVerfügbar { get { return true; } }

        public Boolean LayoutImportExportMöglich { get { return true; } }

        public Boolean IstHauptbericht { get { return true; } }

        /// <summary>
        /// Each BerichtsDaten row wraps one project, which is why the base type is the project
        /// entity and LiefereAttributWert reads from the project.
        /// </summary>
        public Type DatenquelleTyp { get { return typeof(BerichtsDaten); } }
        public Type DatenquelleTypBasis { get { return typeof(Dato.TProject); } }

        #endregion

        #region Filter/Interaktion

        /// <summary>
        /// Starts from empty criteria. The overload below then fills in the period, the billing
        /// status and the service-reference defaults.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        /// <summary>
        /// Every criterion below is written into the decorator's criteria, which the dialog logic
        /// and later report runs read.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // A service-reference criterion passed in by the caller is always removed first, and
            // is only re-added when no employee is preselected, so it never limits a report opened
            // for a single employee.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitleistungsBezug);

            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID) )
            {
                // The criterion value is the export purpose, cast to its Int32 code.
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitleistungsBezug, new Filterkriterium((Int32) Verwendungszweck.RechnungsExport));
            }

            // Any caller-supplied start and end dates are always replaced by last month before the
            // dialog opens; the user can change them in the dialog.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            // The default period is the whole previous month: on 15 March the start is 1 February
            // and the end (set below) is 28 or 29 February, the day before the first of the
            // current month.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(Dato.DateTimeExtensions.ErsterTagDesMonats(DateTime.Today).AddMonths(-1)));

            // Removed before it is added, like the start date, so only the computed end date
            // remains.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(Dato.DateTimeExtensions.ErsterTagDesMonats(DateTime.Today).AddDays(-1)));

            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Verrechnungsstatus);
            // The billing status defaults to all, so billed and unbilled entries are both included
            // unless the dialog narrows it.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Verrechnungsstatus, new Filterkriterium((Int32) Dato.Verrechnungsstatus.Konstanten.Alle));

            // The using block disposes the dialog once ShowDialog returns.
            using (FilterDialogBasis lFilter = new FilterDialogB1015())
            {
                lFilter.Bericht = this;
                lFilter.Vorschaufenster = pVorschaufenster;

                // Binds the dialog's filter controls to the decorator's criteria through the
                // standard logic, using the same context.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilter.FilterControls, mDecorator.Filterkriterien);
                lFilter.FilterControlsLogik = lFilterControlsLogik;

                // Without the right to read other people's data, both employee criteria are fixed
                // to the logged-in user and made read-only, so the dialog cannot widen the
                // selection.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    // Falls kein Leserecht auf fremde Daten
                    // dann nur Leistungen eines Mitarbeiters auswerten
                    lFilter[FilterkriteriumArt.MitarbeiterNachBenutzer]._Filterkriterium = new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer);
                    lFilter[FilterkriteriumArt.MitarbeiterID]._Filterkriterium = new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer);

                    lFilter[FilterkriteriumArt.MitarbeiterID]._Schreibgeschützt = true;
                    lFilter[FilterkriteriumArt.MitarbeiterNachBenutzer]._Schreibgeschützt = true;
                }

                // Evt. Achtung: Datenladen muss erst nach dem Setzen des Filters auf eingeschränkten Datenzugriff erfolgen!
                lFilter.LadeDaten();
                // The dialog's return value is not read here.
                lFilter.ShowDialog();
            }
        }

        #endregion

        #region Berechtigungen

        public Boolean IstFürProgammVarianteVerfügbar { get { return true; } }

        /// <summary>
        /// Prüft ob der angemeldete Benutzer genügen Berichtsrechte hat.
        /// </summary>
        public virtual Boolean HatBenutzerGenügendRechte { get { return true; } }

        #endregion

        /// <summary>
        /// A new BerichtTyp marked as not defined is created on every read.
        /// </summary>
        public Dato.BerichtTyp Typ { get { return new Dato.BerichtTyp(Dato.BerichtTyp.Konstanten.NichtDefiniert); } }

        public Boolean IstIndividuell { get { return true; } }

        #endregion

        #region Berichts-Ereignisse

        /// <summary>
        /// Sets up the layout from the current criteria before rows are fetched. The rpt argument
        /// is not read.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Hiding the summary also hides the page footer and the repeated title block in each
            // employee header.
            Boolean lSummenInÜbersichtVersteckt = mDecorator.Filterkriterien[FilterkriteriumArt.SummenInÜbersichtVerstecken].JaNein;
            SeitenFuss.Visible = !lSummenInÜbersichtVersteckt;

            // Clears the current record so that FetchData starts fresh on each run.
            mDecorator.AktuellerDatensatz = null;

            // The flag is true when no single employee is filtered, despite its name; header
            // totals, per-employee group headers and page breaks depend on it.
            Boolean lMitarbeiterIDVorhanden = !mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID);

            // With a single employee these report-header headings and totals stay hidden. The
            // employee group footer then carries the only total.
            mLabelBerichtsKopfProjekt.Visible = mLabelStundenAlle.Visible = mLabelBetragAlle.Visible = mLabelTotal.Visible = mTextBoxBerichtKopfTotalStunden.Visible = mTextBoxBerichtKopfBetrag.Visible = lMitarbeiterIDVorhanden;
            // Die Totale im Berichtskopf (alle Mitarbeitenden) summieren alle Datensätze.
            List<BerichtsDaten> lDaten = (DataSource as IEnumerable<BerichtsDaten>)?.ToList() ?? new List<BerichtsDaten>();
            // Hours are summed in seconds, so rows of 5400 and 1800 give 7200. If DataSource is
            // not a sequence of BerichtsDaten, both totals fall back to zero through the empty
            // list.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxBerichtKopfTotalStunden.Name, lDaten.Sum(x => x.DauerInSekunden));
            mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxBerichtKopfBetrag.Name, lDaten.Sum(x => x.Betrag));
            label1.Visible = mTextBoxZeitraumGruppenKopfMitarbeiter.Visible = label3.Visible = mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Visible = mLinieGruppenKopfMitarbeiter.Visible = label5.Visible = mLogoGruppenKopfMitarbeiter.Visible = SeitenFuss.Visible = !lSummenInÜbersichtVersteckt;

            // Der Kopfteil muss dann für den Mitarbeiter umstellbar sein.
            GruppenKopfMitarbeiter.NewPage = lMitarbeiterIDVorhanden && !lSummenInÜbersichtVersteckt ? NewPage.Before : NewPage.None;
            // With one employee the header is shorter because the column headings and total row in
            // the report header stay hidden.
            BerichtKopf.Height = !lMitarbeiterIDVorhanden ? 2.1F : 2.5F;

            // Column headings are hidden only when totals are hidden and all employees are listed;
            // in every other case they repeat on each page.
            GruppenKopfSpaltenüberschriften.Visible = !lSummenInÜbersichtVersteckt || !lMitarbeiterIDVorhanden; // Die Spaltenüberschriften werden nur ausgeblendet, wenn der Total-Teil vorhanden ist
            // The employee group header repeats the title and filter block for each employee. It
            // is shown only when all employees are listed, and the report header covers the
            // single-employee case.
            GruppenKopfMitarbeiter.Visible = lMitarbeiterIDVorhanden;

            #region Mitarbeiter

            // Starts empty and is replaced in every branch below.
            String lMitarbeiterText = "";

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID))
            {
                // The number held by the employee criterion is looked up as the employee ID.
                Int32 lZahl = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;

                // If the filtered employee id no longer resolves to an employee, a dash is shown
                // instead of failing.
                Dato.TEmployee lEntität = BcMitarbeiter.Liefere(mDecorator.Kontext, lZahl);

                if (lEntität == null)
                {
                    lMitarbeiterText = "-";
                }
                else
                {
                    lMitarbeiterText = lEntität.GanzerName;
                }
            }
            else
            {
                // Without an employee criterion the resource text ComboBoxAlle is shown.
                lMitarbeiterText = Properties.Strings.ComboBoxAlle;
            }

            // The same text goes to the report header and to the employee group header. The
            // group-header box also has MitarbeiterGanzerName as its DataField, so it is bound to
            // the row data as well.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, lMitarbeiterText);
            mDecorator.SetzeControlText(GruppenKopfMitarbeiter.Name, mTextBoxMitarbeiterGruppenKopf.Name, lMitarbeiterText);

            #endregion

            // When no billing status is set, the text falls back to the label for all, matching
            // the default used in the filter dialog.
            String lVerrechnungsText = new Dato.Verrechnungsstatus((Dato.Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, (Int32) Dato.Verrechnungsstatus.Konstanten.Alle)).Bezeichnung;
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, lVerrechnungsText);
            mDecorator.SetzeControlText(GruppenKopfMitarbeiter.Name, mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Name, lVerrechnungsText);

            #region Zeitraum

            // Passes " - " as the separator that joins the start and end of the period in the
            // text.
            String lZeitraumText = mDecorator.Filterkriterien.BildeZeitraumText(" - ");

            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraumText);
            mDecorator.SetzeControlText(GruppenKopfMitarbeiter.Name, mTextBoxZeitraumGruppenKopfMitarbeiter.Name, lZeitraumText);

            #endregion
        }

        /// <summary>
        /// Left empty; the report header formats as designed and its values are set in ReportStart.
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

        /// <summary>
        /// Reads the row that the decorator stored during FetchData. The cast throws if that record
        /// is not a BerichtsDaten.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // Die Stunden stehen in Sekunden im Datensatz (DauerInSekunden); angezeigt in Stunden:Minuten.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, ((BerichtsDaten)mDecorator.AktuellerDatensatz).DauerInSekunden);
        }

        /// <summary>
        /// The footer box sums DauerInSekunden per employee group, so entries of 3600 and 5400
        /// seconds give 9000. That subtotal is converted to Int64 and set through the decorator, so
        /// it shows in the same format as the detail rows. A null value converts to 0.
        /// </summary>
        public void BerichtEreignis_GruppenFussMitarbeiter_Format()
        {
            mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxFussMitarbeiterStunden.Name, Convert.ToInt64(mTextBoxFussMitarbeiterStunden.Value));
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

        /// <summary>
        /// Layout für die Seitenfüsse einstellen/anpassen
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Beim Abholen eines Datensatzes
        /// </summary>
        /// <param name="pEOF"></param>
        public void BerichtEreignis_FetchData(Boolean pEOF)
        {
            // The decorator moves to the next record and keeps it as AktuellerDatensatz, which
            // DetailFormat reads. ReportStart clears it before each run.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region nicht zum Editieren

        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Implementierung 'IBericht'

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        void IBericht.Run()
        {
            // The explicit interface members forward to SectionReport.Run without changing
            // anything.
            base.Run();
        }
        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        /// <param name="syncDocument"></param>
        void IBericht.Run(Boolean syncDocument)
        {
            // Passes syncDocument on to the base run unchanged.
            base.Run(syncDocument);
        }
        #endregion

        #region Datenklassen

        /// <summary>
        /// One report row made of an employee, a project, and the seconds, net revenue and notes
        /// computed once in the constructor. The properties only read these values or the wrapped
        /// project and its customer.
        /// </summary>
        public class BerichtsDaten : Dato.Interfaces.IZusätzlicheAttribute
        {
            #region Parameter     

            private Dato.TProject mProjekt;
            /// <summary>
            /// Total LDuration of the matching entries, in seconds.
            /// </summary>
            private Int64 mDauerInSekunden;
            /// <summary>
            /// Net revenue of the matching entries in the system's base currency.
            /// </summary>
            private Decimal mBetrag;
            private String mNotizen = string.Empty;

            #endregion

            #region Construktoren / Init

            /// <summary>
            /// Needs a non-null employee and project, because their IDs are read at once. The
            /// context supplies the base currency for the revenue sum.
            /// </summary>
            public BerichtsDaten(IKontext pKontext, Dato.TEmployee pMitarbeiter, Dato.TProject pProjekt, List<Dato.TTimeService> pZeitleistungenGemässFilter)
            {
                this.Mitarbeiter = pMitarbeiter;
                this.mProjekt = pProjekt;

                // Sums only the entries for this employee and this project out of the full
                // filtered list; with no match the duration and amount are both zero.
                List<Dato.Interfaces.ILeistung> lListeZeitleistung = (from lZeitleistung in pZeitleistungenGemässFilter where lZeitleistung.MitarbeiterID == pMitarbeiter.ID && lZeitleistung.ProjektID == pProjekt.ID select lZeitleistung).ToList<Dato.Interfaces.ILeistung>();

                // Durations are summed as Int64 seconds, so long periods cannot overflow as Int32
                // would.
                mDauerInSekunden = lListeZeitleistung.Sum(x => ((Dato.TTimeService)x).LDuration);

                // Net revenue is converted into the system's base currency, and all billing
                // statuses are counted because the list is already filtered by the chosen status.
                mBetrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, lListeZeitleistung, pKontext.SystemEinstellungen.Stammwährung, Dato.Verrechnungsstatus.Konstanten.Alle);

                mNotizen = string.Empty;

                // Up to four title and text pairs of the project notes are joined, one per line,
                // skipping blank parts; for example, title A and text B give "A", newline, "B".
                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice1Title))
                {
                    mNotizen += pProjekt.StrNotice1Title + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice1))
                {
                    mNotizen += pProjekt.StrNotice1 + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice2Title))
                {
                    mNotizen += pProjekt.StrNotice2Title + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice2))
                {
                    mNotizen += pProjekt.StrNotice2 + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice3Title))
                {
                    mNotizen += pProjekt.StrNotice3Title + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice3))
                {
                    mNotizen += pProjekt.StrNotice3 + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice4Title))
                {
                    mNotizen += pProjekt.StrNotice4Title + System.Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice4))
                {
                    mNotizen += pProjekt.StrNotice4 + System.Environment.NewLine;
                }

                // Removes the trailing line break left by the last appended part; when all parts
                // are blank the notes stay empty.
                if (!string.IsNullOrWhiteSpace(mNotizen))
                {
                    // With a two-character line break, "A", break, "B", break (six characters) is
                    // cut to four, which leaves "A", break, "B".
                    mNotizen = mNotizen.Substring(0, mNotizen.Length - System.Environment.NewLine.Length);
                }
            }

            #endregion

            #region Eigenschaften

            /// <summary>
            /// Returns the row itself, so a control bound to Instanz gets the whole object.
            /// </summary>
            public BerichtsDaten Instanz { get { return this; } }

            /// <summary>
            /// GruppenKopfMitarbeiter groups on this field, so it must stay the same across all
            /// rows of one employee.
            /// </summary>
            public Int32 MitarbeiterID { get { return this.Mitarbeiter.ID; } }
            /// <summary>
            /// The first sort key, and the DataField of the employee name box in the group header.
            /// </summary>
            public String MitarbeiterGanzerName { get { return this.Mitarbeiter.GanzerName; } }

            /// <summary>
            /// Set only in the constructor.
            /// </summary>
            public Dato.TEmployee Mitarbeiter { get; private set; }

            public Dato.TProject Projekt { get { return mProjekt; } }

            public String ProjektNr { get { return mProjekt.StrProjectNo; } }
            /// <summary>
            /// Parses ProjektNr, whereas ProjektNummer parses the project name. A null project
            /// number also gives null, because TryParse returns false.
            /// </summary>
            public Int32? ProjektNrAlsZahl
            {
                get
                {
                    Int32 lZahl;
                    // Null when the project number is not a whole Int32, e.g. a number containing
                    // letters or exceeding Int32 range.
                    Boolean lIstZahl = Int32.TryParse(ProjektNr, out lZahl);
                    if (lIstZahl)
                    {
                        return lZahl;
                    }
                    return null;
                }
            }
            /// <summary>
            /// The second sort key in ErzeugeBerichtsdaten.
            /// </summary>
            public Double ProjektNummer
            {
                get
                {
                    // Reads a leading number from the project name when the name has at least two
                    // space-separated parts, e.g. "1200.5 Website" gives 1200.5; a single word or
                    // non-numeric prefix gives -1. Parsing uses the current culture.
                    String[] lTeile = ProjektName.Split(new Char[] { ' ' });

                    if (lTeile.Length > 1)
                    {
                        Double lZahl;
                        // A leading space splits off an empty first part, so " 12 Web" gives -1
                        // even though a number follows.
                        Boolean lIstZahl = Double.TryParse(lTeile[0], System.Globalization.NumberStyles.Float, null, out lZahl);

                        if (lIstZahl)
                        {
                            return lZahl;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            /// <summary>
            /// Shown in the detail row through the DataField of mTextBoxProjektDetail.
            /// </summary>
            public String ProjektName { get { return mProjekt.Name; } }
            public String ProjektNameMitProjektNummer { get { return mProjekt.NameMitProjektNummer; } }

            /// <summary>
            /// These customer members all read through mProjekt.Kunde, so they need a project that
            /// has a customer.
            /// </summary>
            public Int32 KundenID { get { return this.mProjekt.Kunde.KundenID; } }
            public String KundenNr { get { return this.mProjekt.Kunde.KundenNr; } }

            public Dato.Interfaces.IKunde Kunde { get { return this.mProjekt.Kunde; } }
            public String KundenName { get { return this.mProjekt.Kunde.KundenName; } }

            /// <summary>
            /// Bound to the detail duration box and the employee footer subtotal, and summed in
            /// ReportStart for the header total.
            /// </summary>
            public Int64 DauerInSekunden { get { return mDauerInSekunden; } }

            /// <summary>
            /// Bound to the detail and footer amount boxes, and summed in ReportStart for the
            /// header total.
            /// </summary>
            public Decimal Betrag { get { return mBetrag; } }
            public String Notizen { get { return this.mNotizen; } }

            #endregion

            #region Methoden

            /// <summary>
            /// Serves the additional-attribute interface. Attributes come from the project, not
            /// from the employee.
            /// </summary>
            public Dato.AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Returns an empty attribute value rather than failing when no project is set.
                if (mProjekt == null)
                {
                    return new Dato.KeinAttributWert();
                }
                else
                {
                    return mProjekt.LiefereAttributWert(pAttributID);
                }
            }

            /// <summary>
            /// Uses the same lookup, so a row without a project yields the formatted value of an
            /// empty attribute value.
            /// </summary>
            public String LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// Designer layout. The sections are added as report header, page header, employee group
        /// header, column-heading group header, detail, the two group footers, page footer and
        /// report footer. This order nests the column headings inside the employee group. The
        /// detail duration and footer totals use GruppenKopfMitarbeiter as their summary group, so
        /// the footer subtotals restart with each employee.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1015_Ertragsumbuchung_RenvelioAT));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjektDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBerichtKopfTotalStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBerichtKopfBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBerichtsKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelStundenAlle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBetragAlle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraumGruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiterGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieGruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLogoGruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFussMitarbeiterStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFussMitarbeiterBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieFussMitarbeiter2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtKopfTotalStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtKopfBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBerichtsKopfProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundenAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraumGruppenKopfMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterGruppenKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogoGruppenKopfMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFussMitarbeiterStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFussMitarbeiterBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektDetail,
            this.mTextBoxBetrag,
            this.mTextBoxDauer,
            this.mLinieDetail});
            this.Detail.Height = 0.2125985F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjektDetail
            // 
            this.mTextBoxProjektDetail.CanShrink = true;
            this.mTextBoxProjektDetail.DataField = "ProjektName";
            this.mTextBoxProjektDetail.Height = 0.2F;
            this.mTextBoxProjektDetail.Left = 0F;
            this.mTextBoxProjektDetail.Name = "mTextBoxProjektDetail";
            this.mTextBoxProjektDetail.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mTextBoxProjektDetail.Text = "Projekt xy";
            this.mTextBoxProjektDetail.Top = 0F;
            this.mTextBoxProjektDetail.Width = 4.68504F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 5.590551F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "999\'999.99";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 1.120866F;
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.DataField = "DauerInSekunden";
            this.mTextBoxDauer.Height = 0.2F;
            this.mTextBoxDauer.Left = 4.72441F;
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.OutputFormat = resources.GetString("mTextBoxDauer.OutputFormat");
            this.mTextBoxDauer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 15, 0);
            this.mTextBoxDauer.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxDauer.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxDauer.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.None;
            this.mTextBoxDauer.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.None;
            this.mTextBoxDauer.Text = "45:12";
            this.mTextBoxDauer.Top = 0F;
            this.mTextBoxDauer.Width = 0.8661417F;
            // 
            // mLinieDetail
            // 
            this.mLinieDetail.Height = 0F;
            this.mLinieDetail.Left = 0F;
            this.mLinieDetail.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieDetail.LineWeight = 1F;
            this.mLinieDetail.Name = "mLinieDetail";
            this.mLinieDetail.Top = 0F;
            this.mLinieDetail.Width = 6.692914F;
            this.mLinieDetail.X1 = 0F;
            this.mLinieDetail.X2 = 6.692914F;
            this.mLinieDetail.Y1 = 0F;
            this.mLinieDetail.Y2 = 0F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelFilterMitarbeiter,
            this.mTextBoxFilterMitarbeiter,
            this.mLabelFilterVerrechnungsstatus,
            this.mTextBoxFilterVerrechnungsstatus,
            this.mKundenlogo,
            this.mLabelTotal,
            this.mTextBoxBerichtKopfTotalStunden,
            this.mTextBoxBerichtKopfBetrag,
            this.mLabelBerichtsKopfProjekt,
            this.mLabelStundenAlle,
            this.mLabelBetragAlle});
            this.BerichtKopf.Height = 2.559055F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4062993F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; ddo-char-set: 1";
            this.mLabelReportTitel.Text = "Ertragsumbuchung";
            this.mLabelReportTitel.Top = 0.7043306F;
            this.mLabelReportTitel.Width = 6.78189F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLineBerichtKopf.LineWeight = 3F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.262992F;
            this.mLineBerichtKopf.Width = 6.692914F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.692914F;
            this.mLineBerichtKopf.Y1 = 1.262992F;
            this.mLineBerichtKopf.Y2 = 1.262992F;
            // 
            // mLabelFilterZeitraum
            // 
            this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterZeitraum.Height = 0.2F;
            this.mLabelFilterZeitraum.HyperLink = null;
            this.mLabelFilterZeitraum.Left = 0F;
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            this.mLabelFilterZeitraum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelFilterZeitraum.Text = "Zeitraum";
            this.mLabelFilterZeitraum.Top = 1.777953F;
            this.mLabelFilterZeitraum.Width = 1.386614F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 1.386614F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
            this.mTextBoxZeitraum.Text = "XXXXXXXXXXXXX";
            this.mTextBoxZeitraum.Top = 1.777953F;
            this.mTextBoxZeitraum.Width = 4.27441F;
            // 
            // mLabelFilterMitarbeiter
            // 
            this.mLabelFilterMitarbeiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterMitarbeiter.Height = 0.2F;
            this.mLabelFilterMitarbeiter.HyperLink = null;
            this.mLabelFilterMitarbeiter.Left = 0F;
            this.mLabelFilterMitarbeiter.Name = "mLabelFilterMitarbeiter";
            this.mLabelFilterMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelFilterMitarbeiter.Text = "Mitarbeiter*in";
            this.mLabelFilterMitarbeiter.Top = 1.377953F;
            this.mLabelFilterMitarbeiter.Width = 1.386614F;
            // 
            // mTextBoxFilterMitarbeiter
            // 
            this.mTextBoxFilterMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterMitarbeiter.Height = 0.2F;
            this.mTextBoxFilterMitarbeiter.Left = 1.386614F;
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
            this.mTextBoxFilterMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
            this.mTextBoxFilterMitarbeiter.Text = "Muster Peter";
            this.mTextBoxFilterMitarbeiter.Top = 1.377953F;
            this.mTextBoxFilterMitarbeiter.Width = 4.27441F;
            // 
            // mLabelFilterVerrechnungsstatus
            // 
            this.mLabelFilterVerrechnungsstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterVerrechnungsstatus.Height = 0.2F;
            this.mLabelFilterVerrechnungsstatus.HyperLink = null;
            this.mLabelFilterVerrechnungsstatus.Left = 0F;
            this.mLabelFilterVerrechnungsstatus.Name = "mLabelFilterVerrechnungsstatus";
            this.mLabelFilterVerrechnungsstatus.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelFilterVerrechnungsstatus.Text = "Verrechnungsstatus";
            this.mLabelFilterVerrechnungsstatus.Top = 1.577954F;
            this.mLabelFilterVerrechnungsstatus.Width = 1.386614F;
            // 
            // mTextBoxFilterVerrechnungsstatus
            // 
            this.mTextBoxFilterVerrechnungsstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterVerrechnungsstatus.Height = 0.2F;
            this.mTextBoxFilterVerrechnungsstatus.Left = 1.386614F;
            this.mTextBoxFilterVerrechnungsstatus.Name = "mTextBoxFilterVerrechnungsstatus";
            this.mTextBoxFilterVerrechnungsstatus.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
            this.mTextBoxFilterVerrechnungsstatus.Text = "???";
            this.mTextBoxFilterVerrechnungsstatus.Top = 1.577953F;
            this.mTextBoxFilterVerrechnungsstatus.Width = 4.27441F;
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 0.5964566F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = ((byte[])(resources.GetObject("mKundenlogo.ImageBytes")));
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mKundenlogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 6.988188F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss2";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 2.29567F;
            this.mLabelTotal.Visible = false;
            this.mLabelTotal.Width = 4.68504F;
            // 
            // mTextBoxBerichtKopfTotalStunden
            // 
            this.mTextBoxBerichtKopfTotalStunden.ClassName = "GruppenFuss2";
            this.mTextBoxBerichtKopfTotalStunden.Height = 0.2F;
            this.mTextBoxBerichtKopfTotalStunden.Left = 4.72441F;
            this.mTextBoxBerichtKopfTotalStunden.Name = "mTextBoxBerichtKopfTotalStunden";
            this.mTextBoxBerichtKopfTotalStunden.OutputFormat = resources.GetString("mTextBoxBerichtKopfTotalStunden.OutputFormat");
            this.mTextBoxBerichtKopfTotalStunden.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: center; ddo-" +
    "char-set: 1";
            this.mTextBoxBerichtKopfTotalStunden.Text = "245:25";
            this.mTextBoxBerichtKopfTotalStunden.Top = 2.29567F;
            this.mTextBoxBerichtKopfTotalStunden.Visible = false;
            this.mTextBoxBerichtKopfTotalStunden.Width = 0.8661417F;
            // 
            // mTextBoxBerichtKopfBetrag
            // 
            this.mTextBoxBerichtKopfBetrag.Height = 0.2F;
            this.mTextBoxBerichtKopfBetrag.Left = 5.590551F;
            this.mTextBoxBerichtKopfBetrag.Name = "mTextBoxBerichtKopfBetrag";
            this.mTextBoxBerichtKopfBetrag.OutputFormat = resources.GetString("mTextBoxBerichtKopfBetrag.OutputFormat");
            this.mTextBoxBerichtKopfBetrag.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-" +
    "align: right; vertical-align: middle; ddo-char-set: 1";
            this.mTextBoxBerichtKopfBetrag.Text = "999\'999.99";
            this.mTextBoxBerichtKopfBetrag.Top = 2.29567F;
            this.mTextBoxBerichtKopfBetrag.Visible = false;
            this.mTextBoxBerichtKopfBetrag.Width = 1.120867F;
            // 
            // mLabelBerichtsKopfProjekt
            // 
            this.mLabelBerichtsKopfProjekt.ClassName = "Spaltenüberschrift";
            this.mLabelBerichtsKopfProjekt.Height = 0.2F;
            this.mLabelBerichtsKopfProjekt.HyperLink = null;
            this.mLabelBerichtsKopfProjekt.Left = 0F;
            this.mLabelBerichtsKopfProjekt.Name = "mLabelBerichtsKopfProjekt";
            this.mLabelBerichtsKopfProjekt.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; ddo-char-set: 1";
            this.mLabelBerichtsKopfProjekt.Text = "Projekt";
            this.mLabelBerichtsKopfProjekt.Top = 2.09567F;
            this.mLabelBerichtsKopfProjekt.Visible = false;
            this.mLabelBerichtsKopfProjekt.Width = 4.68504F;
            // 
            // mLabelStundenAlle
            // 
            this.mLabelStundenAlle.ClassName = "Spaltenüberschrift";
            this.mLabelStundenAlle.Height = 0.2F;
            this.mLabelStundenAlle.HyperLink = null;
            this.mLabelStundenAlle.Left = 4.72441F;
            this.mLabelStundenAlle.Name = "mLabelStundenAlle";
            this.mLabelStundenAlle.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; text-align: center; ddo-char-set: 1";
            this.mLabelStundenAlle.Text = "Stunden";
            this.mLabelStundenAlle.Top = 2.095669F;
            this.mLabelStundenAlle.Visible = false;
            this.mLabelStundenAlle.Width = 0.8661417F;
            // 
            // mLabelBetragAlle
            // 
            this.mLabelBetragAlle.ClassName = "Spaltenüberschrift";
            this.mLabelBetragAlle.Height = 0.2F;
            this.mLabelBetragAlle.HyperLink = null;
            this.mLabelBetragAlle.Left = 5.590551F;
            this.mLabelBetragAlle.Name = "mLabelBetragAlle";
            this.mLabelBetragAlle.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; text-align: right; ddo-char-set: 1";
            this.mLabelBetragAlle.Text = "Betrag CHF";
            this.mLabelBetragAlle.Top = 2.09567F;
            this.mLabelBetragAlle.Visible = false;
            this.mLabelBetragAlle.Width = 1.120866F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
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
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 1.171654F;
            this.mLabelFuss.Visible = false;
            this.mLabelFuss.Width = 4.759056F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 1.171654F;
            this.mLineSeitenFuss.Visible = false;
            this.mLineSeitenFuss.Width = 6.692914F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.692914F;
            this.mLineSeitenFuss.Y1 = 1.171654F;
            this.mLineSeitenFuss.Y2 = 1.171654F;
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.mTextBoxZeitraumGruppenKopfMitarbeiter,
            this.label2,
            this.mTextBoxMitarbeiterGruppenKopf,
            this.label3,
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter,
            this.label5,
            this.mLinieGruppenKopfMitarbeiter,
            this.mLogoGruppenKopfMitarbeiter});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 2.165354F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            this.GruppenKopfMitarbeiter.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.GruppenKopfMitarbeiter.Visible = false;
            // 
            // label1
            // 
            this.label1.ClassName = "FilterkriteriumBezeichner";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.768372E-07F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.label1.Text = "Zeitraum";
            this.label1.Top = 1.777953F;
            this.label1.Width = 1.386614F;
            // 
            // mTextBoxZeitraumGruppenKopfMitarbeiter
            // 
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Height = 0.2F;
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Left = 1.386614F;
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Name = "mTextBoxZeitraumGruppenKopfMitarbeiter";
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Text = "XXXXXXXXXXXXX";
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Top = 1.777953F;
            this.mTextBoxZeitraumGruppenKopfMitarbeiter.Width = 4.27441F;
            // 
            // label2
            // 
            this.label2.ClassName = "FilterkriteriumBezeichner";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.label2.Text = "Mitarbeiter*in";
            this.label2.Top = 1.377953F;
            this.label2.Width = 1.386614F;
            // 
            // mTextBoxMitarbeiterGruppenKopf
            // 
            this.mTextBoxMitarbeiterGruppenKopf.ClassName = "FilterkriteriumWert";
            this.mTextBoxMitarbeiterGruppenKopf.DataField = "MitarbeiterGanzerName";
            this.mTextBoxMitarbeiterGruppenKopf.Height = 0.2F;
            this.mTextBoxMitarbeiterGruppenKopf.Left = 1.386614F;
            this.mTextBoxMitarbeiterGruppenKopf.Name = "mTextBoxMitarbeiterGruppenKopf";
            this.mTextBoxMitarbeiterGruppenKopf.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
            this.mTextBoxMitarbeiterGruppenKopf.Text = "Muster Peter";
            this.mTextBoxMitarbeiterGruppenKopf.Top = 1.377953F;
            this.mTextBoxMitarbeiterGruppenKopf.Width = 4.27441F;
            // 
            // label3
            // 
            this.label3.ClassName = "FilterkriteriumBezeichner";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.768372E-07F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.label3.Text = "Verrechnungsstatus";
            this.label3.Top = 1.577954F;
            this.label3.Width = 1.386614F;
            // 
            // mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter
            // 
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Height = 0.2F;
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Left = 1.386614F;
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Name = "mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter";
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Text = "???";
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Top = 1.577953F;
            this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter.Width = 4.27441F;
            // 
            // label5
            // 
            this.label5.ClassName = "Titel";
            this.label5.Height = 0.3854331F;
            this.label5.HyperLink = null;
            this.label5.Left = 0F;
            this.label5.Name = "label5";
            this.label5.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; ddo-char-set: 1";
            this.label5.Text = "Ertragsumbuchung";
            this.label5.Top = 0.7562993F;
            this.label5.Width = 6.78189F;
            // 
            // mLinieGruppenKopfMitarbeiter
            // 
            this.mLinieGruppenKopfMitarbeiter.Height = 0F;
            this.mLinieGruppenKopfMitarbeiter.Left = 0F;
            this.mLinieGruppenKopfMitarbeiter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieGruppenKopfMitarbeiter.LineWeight = 3F;
            this.mLinieGruppenKopfMitarbeiter.Name = "mLinieGruppenKopfMitarbeiter";
            this.mLinieGruppenKopfMitarbeiter.Top = 1.262992F;
            this.mLinieGruppenKopfMitarbeiter.Width = 6.692914F;
            this.mLinieGruppenKopfMitarbeiter.X1 = 0F;
            this.mLinieGruppenKopfMitarbeiter.X2 = 6.692914F;
            this.mLinieGruppenKopfMitarbeiter.Y1 = 1.262992F;
            this.mLinieGruppenKopfMitarbeiter.Y2 = 1.262992F;
            // 
            // mLogoGruppenKopfMitarbeiter
            // 
            this.mLogoGruppenKopfMitarbeiter.Height = 0.5964566F;
            this.mLogoGruppenKopfMitarbeiter.HyperLink = null;
            this.mLogoGruppenKopfMitarbeiter.ImageBytes = ((byte[])(resources.GetObject("mLogoGruppenKopfMitarbeiter.ImageBytes")));
            this.mLogoGruppenKopfMitarbeiter.Left = 0F;
            this.mLogoGruppenKopfMitarbeiter.Name = "mLogoGruppenKopfMitarbeiter";
            this.mLogoGruppenKopfMitarbeiter.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mLogoGruppenKopfMitarbeiter.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mLogoGruppenKopfMitarbeiter.Top = 0F;
            this.mLogoGruppenKopfMitarbeiter.Width = 6.988188F;
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.mTextBoxFussMitarbeiterStunden,
            this.mTextBoxFussMitarbeiterBetrag,
            this.mLinieFussMitarbeiter,
            this.mLinieFussMitarbeiter2});
            this.GruppenFussMitarbeiter.Height = 0.4166667F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // label4
            // 
            this.label4.ClassName = "GruppenFuss2";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.label4.Text = "Total";
            this.label4.Top = 0.02480315F;
            this.label4.Width = 4.68504F;
            // 
            // mTextBoxFussMitarbeiterStunden
            // 
            this.mTextBoxFussMitarbeiterStunden.ClassName = "GruppenFuss2";
            this.mTextBoxFussMitarbeiterStunden.DataField = "DauerInSekunden";
            this.mTextBoxFussMitarbeiterStunden.Height = 0.2F;
            this.mTextBoxFussMitarbeiterStunden.Left = 4.72441F;
            this.mTextBoxFussMitarbeiterStunden.Name = "mTextBoxFussMitarbeiterStunden";
            this.mTextBoxFussMitarbeiterStunden.OutputFormat = resources.GetString("mTextBoxFussMitarbeiterStunden.OutputFormat");
            this.mTextBoxFussMitarbeiterStunden.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 15, 0);
            this.mTextBoxFussMitarbeiterStunden.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-c" +
    "har-set: 1";
            this.mTextBoxFussMitarbeiterStunden.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxFussMitarbeiterStunden.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxFussMitarbeiterStunden.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxFussMitarbeiterStunden.Text = "245:25";
            this.mTextBoxFussMitarbeiterStunden.Top = 0.02480315F;
            this.mTextBoxFussMitarbeiterStunden.Width = 0.8661417F;
            // 
            // mTextBoxFussMitarbeiterBetrag
            // 
            this.mTextBoxFussMitarbeiterBetrag.ClassName = "GruppenFuss2";
            this.mTextBoxFussMitarbeiterBetrag.DataField = "Betrag";
            this.mTextBoxFussMitarbeiterBetrag.Height = 0.2F;
            this.mTextBoxFussMitarbeiterBetrag.Left = 5.590551F;
            this.mTextBoxFussMitarbeiterBetrag.Name = "mTextBoxFussMitarbeiterBetrag";
            this.mTextBoxFussMitarbeiterBetrag.OutputFormat = resources.GetString("mTextBoxFussMitarbeiterBetrag.OutputFormat");
            this.mTextBoxFussMitarbeiterBetrag.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-c" +
    "har-set: 1";
            this.mTextBoxFussMitarbeiterBetrag.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxFussMitarbeiterBetrag.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxFussMitarbeiterBetrag.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxFussMitarbeiterBetrag.Text = "999\'999.99";
            this.mTextBoxFussMitarbeiterBetrag.Top = 0.02480315F;
            this.mTextBoxFussMitarbeiterBetrag.Width = 1.120866F;
            // 
            // mLinieFussMitarbeiter
            // 
            this.mLinieFussMitarbeiter.Height = 0F;
            this.mLinieFussMitarbeiter.Left = 0F;
            this.mLinieFussMitarbeiter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieFussMitarbeiter.LineWeight = 3F;
            this.mLinieFussMitarbeiter.Name = "mLinieFussMitarbeiter";
            this.mLinieFussMitarbeiter.Top = 0.02480315F;
            this.mLinieFussMitarbeiter.Width = 6.692914F;
            this.mLinieFussMitarbeiter.X1 = 0F;
            this.mLinieFussMitarbeiter.X2 = 6.692914F;
            this.mLinieFussMitarbeiter.Y1 = 0.02480315F;
            this.mLinieFussMitarbeiter.Y2 = 0.02480315F;
            // 
            // mLinieFussMitarbeiter2
            // 
            this.mLinieFussMitarbeiter2.Height = 0F;
            this.mLinieFussMitarbeiter2.Left = 0F;
            this.mLinieFussMitarbeiter2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieFussMitarbeiter2.LineWeight = 1F;
            this.mLinieFussMitarbeiter2.Name = "mLinieFussMitarbeiter2";
            this.mLinieFussMitarbeiter2.Top = 0.2248032F;
            this.mLinieFussMitarbeiter2.Width = 6.692914F;
            this.mLinieFussMitarbeiter2.X1 = 0F;
            this.mLinieFussMitarbeiter2.X2 = 6.692914F;
            this.mLinieFussMitarbeiter2.Y1 = 0.2248032F;
            this.mLinieFussMitarbeiter2.Y2 = 0.2248032F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelBetrag,
            this.mLabelDauer,
            this.mLabelProjekt});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2397309F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelBetrag
            // 
            this.mLabelBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelBetrag.Height = 0.2F;
            this.mLabelBetrag.HyperLink = null;
            this.mLabelBetrag.Left = 5.590551F;
            this.mLabelBetrag.Name = "mLabelBetrag";
            this.mLabelBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; text-align: right; ddo-char-set: 1";
            this.mLabelBetrag.Text = "Betrag CHF";
            this.mLabelBetrag.Top = 0F;
            this.mLabelBetrag.Width = 1.120866F;
            // 
            // mLabelDauer
            // 
            this.mLabelDauer.ClassName = "Spaltenüberschrift";
            this.mLabelDauer.Height = 0.2F;
            this.mLabelDauer.HyperLink = null;
            this.mLabelDauer.Left = 4.72441F;
            this.mLabelDauer.Name = "mLabelDauer";
            this.mLabelDauer.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; text-align: center; ddo-char-set: 1";
            this.mLabelDauer.Text = "Stunden";
            this.mLabelDauer.Top = 0F;
            this.mLabelDauer.Width = 0.8661417F;
            // 
            // mLabelProjekt
            // 
            this.mLabelProjekt.ClassName = "Spaltenüberschrift";
            this.mLabelProjekt.Height = 0.2F;
            this.mLabelProjekt.HyperLink = null;
            this.mLabelProjekt.Left = 0F;
            this.mLabelProjekt.Name = "mLabelProjekt";
            this.mLabelProjekt.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; ddo-char-set: 1";
            this.mLabelProjekt.Text = "Projekt";
            this.mLabelProjekt.Top = 0F;
            this.mLabelProjekt.Width = 4.68504F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // B1015_Ertragsumbuchung_RenvelioAT
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = ((GrapeCity.ActiveReports.Document.Section.PageOrientation)(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait));
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 8.037081F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtKopfTotalStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtKopfBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBerichtsKopfProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundenAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraumGruppenKopfMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterGruppenKopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogoGruppenKopfMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFussMitarbeiterStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFussMitarbeiterBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region Controls
        /// <summary>
        /// Sections and controls created by the layout code. The event handlers reach them through
        /// these fields and pass their Name values to the decorator.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerichtKopfTotalStunden;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerichtKopfBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBerichtsKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStundenAlle;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetragAlle;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        /// <summary>
        /// Designed hidden with zero height. ReportStart shows it only when the summary is not
        /// hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Groups rows on MitarbeiterID. ReportStart sets its visibility and whether each group
        /// starts a new page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraumGruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterGruppenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatusGruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mLogoGruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        /// <summary>
        /// Running subtotal of seconds per employee, rewritten in the group footer format handler.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFussMitarbeiterStunden;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFussMitarbeiterBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieFussMitarbeiter2;
        /// <summary>
        /// Holds the column headings, which repeat on each page. ReportStart hides them only when
        /// totals are hidden and all employees are listed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        /// <summary>
        /// Shows DauerInSekunden for each row. DetailFormat sets its text through the decorator.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        #endregion
    }
}
