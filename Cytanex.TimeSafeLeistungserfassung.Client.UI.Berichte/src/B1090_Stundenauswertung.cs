/*
 * Produces a yearly evaluation of hours or costs as an ActiveReports section report, grouped
 * either by employee or by cost unit. ZeigeAnMitFilter fills a filter dialog with the allowed
 * groupings and years. SetzeDatenquelle(Filterkriterien) loads the chosen year's time entries, has
 * BerichtsDaten.ErzeugeBerichtsDatenListe turn them into one row per employee or cost unit, and
 * binds those rows. While printing, the detail event takes the decorator's current row and passes
 * it, or its monthly cost rows, to one of two subreports picked by the stored grouping. The nested
 * ZeitenProMonat and KostenProMonat classes hold per-month minutes, rounded hours, percentage
 * shares and net amounts, and BerichtsDaten keeps dates and grouping in static fields that the
 * report's bound fields read. ErzeugeDecorator has to run before initialisation, the dialog,
 * loading or printing, since all of these go through mDecorator.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1090_Stundenauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Points to the instance itself; set in the constructor.
        /// </summary>
        public B1090_Stundenauswertung mReport;

        #region Felder

        /// <summary>
        /// Set only in SetzeDatenquelle(Filterkriterien) from the grouping criterion and read in
        /// BerichtEreignis_DetailFormat to choose the subreport. Until the first load it holds the
        /// enum's default value, so the data must be loaded before the report prints.
        /// </summary>
        private BerichtGruppierung.Konstanten mBerichtGruppierung;

        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for that and throws.
        /// ReInitialisiere, ZeigeAnMitFilter, SetzeDatenquelle(Filterkriterien),
        /// HatBenutzerGenügendRechte and the report event handlers dereference it directly, so
        /// ErzeugeDecorator has to come first in every use of this report.
        /// </summary>
        private BerichtDecorator mDecorator;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// The one subreport control in the detail section. It starts with Report set to null, and
        /// the report it shows is chosen row by row in BerichtEreignis_DetailFormat.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;

        /// <summary>
        /// Bound to BezeichnungGruppe, so it prints different things by grouping. In the employee
        /// grouping it shows the employee's full name. In the cost-unit grouping it shows the cost
        /// unit's display text, or the no-cost-unit resource text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        /// <summary>
        /// Both column-heading group sections, this header and the footer further down, are added
        /// to the report with zero height and Visible set to false in InitializeComponent, so they
        /// print nothing.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        /// <summary>
        /// label1 to label14 (there is no label2) get their properties only from the resource file
        /// through ApplyResources in InitializeComponent. Nothing in this class changes them at run
        /// time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        /// <summary>
        /// All thirteen year text boxes bind to the same DataField, Jahr, so they print the same
        /// number: the year of the static BerichtsDaten.mDatumVon from the last
        /// ErzeugeBerichtsDatenListe call.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr13;
        /// <summary>
        /// Its DataField is an expression rather than a field name. It prints the static
        /// BerichtsDaten.GruppierungNach followed by a colon.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        #endregion Felder

        #region Konstruktoren/Destruktoren

        /// <summary>
        /// Builds the layout first and only then stores the self-reference, so code run from
        /// InitializeComponent still sees mReport as null.
        /// </summary>
        public B1090_Stundenauswertung()
        {
            InitializeComponent();
            mReport = this;
        }
        #endregion Konstruktoren/Destruktoren

        #region IBericht

        #region Symbole

        /// <summary>
        /// Both icon properties return statistics report bitmaps from the shared resources.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
        }
        #endregion Symbole

        #region Excel
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Throws NotSupportedException on every call, consistent with ExcelExportIstMöglich
        /// returning false. A caller has to check that flag before exporting.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }
        #endregion Excel


        #region Infrastruktur Bericht

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called, since mDecorator is assigned only
        /// there.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call builds a new BerichtDecorator from the context and definition and replaces the
        /// previous one. Filter criteria and the current record held by an earlier decorator are
        /// then no longer visible to this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must have been called first; otherwise this throws.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no null check here, so calling this before
            // ErzeugeDecorator ends in a NullReferenceException.
            mDecorator.Reinitialisiere();
        }
        #endregion Infrastruktur Bericht

        #region Testbarkeit

        /// <summary>
        /// Both checks accept every filter and every user unconditionally. Within this class,
        /// rights are checked in HatBenutzerGenügendRechte, and the cost-unit grouping is further
        /// limited in ZeigeAnMitFilter.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;

        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        #endregion Testbarkeit

        #region Datenquelle

        public System.Collections.IList DatenQuelle
        {
            // The as cast gives null when DataSource is unset or is not an IList.
            // BerichtEreignis_DetailFormat reads Count on this value, so a list has to be bound
            // before the report prints.
            get { return DataSource as System.Collections.IList; }
            // Accepts any object, including null; only an IList can be read back through the
            // getter.
            set { DataSource = value; }
        }

        /// <summary>
        /// A null element gives an empty list, not a null source, so DatenQuelle.Count works in the
        /// detail event.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            List<T> lElemente = new List<T>();
            if (pElement != null)
            {
                lElemente.Add(pElement);
            }

            DataSource = lElemente;
        }

        /// <summary>
        /// Binds the caller's list as it is. Unlike the single-element overload, a null list is
        /// passed on as null instead of being replaced by an empty list.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Turns the dialog's criteria into a fresh set of load criteria, loads one calendar year
        /// of entries, groups them and binds the rows. It needs an existing decorator, because it
        /// writes mDecorator.Filterkriterien and reads mDecorator.Kontext. It also sets
        /// mBerichtGruppierung, which the detail event relies on.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Without a year filter the current year is used. The range always spans the whole
            // calendar year, 1 Jan to 31 Dec.
            int lJahr = pFilterkriterien.LiefereWert(FilterkriteriumArt.Jahr, (int?)null).GetValueOrDefault(DateTime.Today.Year);
            DateTime lDatumVon = new DateTime(lJahr, 1, 1);
            DateTime lDatumBis = new DateTime(lJahr, 12, 31);

            // The grouping criterion is read with the indexer and dereferenced right away, so it
            // must be present in the filter.
            Filterkriterium lGruppierungNach = pFilterkriterien[FilterkriteriumArt.BerichtGruppierung];
            // Zahl is cast straight to the enum without a range check. For a value other than
            // NachMitarbeiter and NachKostenträger, neither an employee nor a cost-unit ID reaches
            // the load below. ErzeugeBerichtsDatenListe, which tests only for NachMitarbeiter,
            // then builds cost-unit rows.
            mBerichtGruppierung = (BerichtGruppierung.Konstanten)lGruppierungNach.Zahl;

            // The employee filter only applies when grouping by employee; for cost units every
            // employee's entries are loaded.
            int? lMitarbeiterID = mBerichtGruppierung == BerichtGruppierung.Konstanten.NachMitarbeiter
              ? pFilterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterID, (int?)null)
              : null;


            // A cost-unit filter is passed on in both the employee and the cost-unit grouping.
            int? lKostenträgerID = mBerichtGruppierung == BerichtGruppierung.Konstanten.NachMitarbeiter
              || mBerichtGruppierung == BerichtGruppierung.Konstanten.NachKostenträger
              ? pFilterkriterien.LiefereWert(FilterkriteriumArt.KostenträgerID, (int?)null)
              : null;

            // Only the date range and, depending on the grouping, the employee and cost-unit IDs
            // go into the load criteria. No other criterion from the dialog reaches
            // BcZeiteintrag.Liefere; the year arrives only as the two dates.
            Filterkriterien lFilterkriterienZeiteinträgeLaden = Filterkriterien.LeereListe;
            lFilterkriterienZeiteinträgeLaden.FügeHinzu(FilterkriteriumArt.Zeit_VonDatum, lDatumVon);
            lFilterkriterienZeiteinträgeLaden.FügeHinzu(FilterkriteriumArt.Zeit_BisDatum, lDatumBis);

            // IDs are added only when present, so with no employee or cost-unit choice the load is
            // limited by the date range alone.
            if (lMitarbeiterID.HasValue)
            {
                lFilterkriterienZeiteinträgeLaden.FügeHinzu(FilterkriteriumArt.MitarbeiterID, lMitarbeiterID.Value);
            }

            if (lKostenträgerID.HasValue)
            {
                lFilterkriterienZeiteinträgeLaden.FügeHinzu(FilterkriteriumArt.KostenträgerID, lKostenträgerID.Value);
            }

            // The loaded criteria replace the dialog's criteria on the decorator, and the next
            // call reads them back from there.
            mDecorator.Filterkriterien = lFilterkriterienZeiteinträgeLaden;

            // Loads with IncludeTabelle.ALLE. The grouping code that follows reads each entry's
            // Projekt, Projekt.Status, Tätigkeit, Mitarbeiter and DatumOhneZeit, so these must be
            // available on every loaded entry.
            List<TTimeService> lZeiteintäge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            // The grouping call also sets the static fields of BerichtsDaten that Jahr and
            // GruppierungNach read while the report runs.
            List<BerichtsDaten> lGruppierteZeiteinträge = BerichtsDaten.ErzeugeBerichtsDatenListe(mDecorator.Kontext, lDatumVon, lDatumBis, mBerichtGruppierung, lZeiteintäge);

            // Binds the grouped rows through the generic list overload. No entries give an empty
            // list; the detail event then returns on Count < 1, and BerichtEreignis_NoData cancels
            // the report.
            SetzeDatenquelle<BerichtsDaten>(lGruppierteZeiteinträge);

        }
        #endregion Datenquelle

        #region Verhalten

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Opens the dialog with a new, empty Filterkriterien. The only preset values are then the
        /// grouping and year defaults that the two-argument overload assigns to the combo boxes.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The cost-unit grouping is offered only with read access to statistics. The default
        /// selection is always grouping by employee, which First can always find because it was
        /// added unconditionally.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Stored first because the filter-control logic created a few lines below is built
            // from mDecorator.Filterkriterien, not from the parameter directly.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The dialog is created for this call only and disposed by the using block once the
            // modal ShowDialog returns.
            using (FilterDialogBasis lFilterDialog = new FilterDialogB1090())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlLogik;

                List<BerichtGruppierung> lMöglicheGruppierungen = new List<BerichtGruppierung>();

                // Grouping by employee is added before any check and is therefore always present;
                // the default selection set below depends on that.
                lMöglicheGruppierungen.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.NachMitarbeiter));

                // Cost-unit grouping needs read access to statistics; without it the combo box
                // holds a single entry. HatBenutzerGenügendRechte, separately, returns true only
                // for administrators.
                if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    lMöglicheGruppierungen.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.NachKostenträger));
                }

                // The cast expects the dialog's control for the grouping criterion to be a
                // FilterControlComboBox. Any other control type throws InvalidCastException here,
                // as it does for the year control below.
                FilterControlComboBox lFilterControlGruppierungNach = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.BerichtGruppierung];
                lFilterControlGruppierungNach._Datenquelle = lMöglicheGruppierungen;
                lFilterControlGruppierungNach._Filterkriterium = new Filterkriterium(lMöglicheGruppierungen.First(delegate (BerichtGruppierung x) { return x.ID == (int)BerichtGruppierung.Konstanten.NachMitarbeiter; }));

                // The years range from the system start up to five years ahead. Find returns null
                // if the current year lies before the system start.
                int lJahrVon = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                int lJahrBis = DateTime.Today.Year + 5;
                List<Datumsfunktionen.Jahr> lJahre = new List<Datumsfunktionen.Jahr>();

                // Inclusive on both ends, so the count is the current year minus the start year
                // plus six. Example: a system start three years back gives 3 + 1 + 5 = 9 entries.
                // If the start year lies beyond the upper bound, the list stays empty.
                for (int lJahr = lJahrVon; lJahr <= lJahrBis; lJahr++)
                {
                    lJahre.Add(new Datumsfunktionen.Jahr(lJahr));
                }

                FilterControlComboBox lFilterControlJahr = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Jahr];
                lFilterControlJahr._Datenquelle = lJahre;
                // The preselected year uses DateTime.Now.Year while the upper bound uses
                // DateTime.Today.Year; both give the current calendar year.
                lFilterControlJahr._Filterkriterium = new Filterkriterium(lJahre.Find(delegate (Datumsfunktionen.Jahr pJahr) { return pJahr.Jahreszahl == DateTime.Now.Year; }));

                // Called after all data sources and preselected criteria are assigned and before
                // the modal ShowDialog, so the dialog loads with the lists set above.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Only administrators may open this report.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Statistik); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #endregion Verhalten

        #region Behandle_Bericht_Ereignis

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the current record at the start of every run, so the detail event's null
            // check does not pass on a row left over from an earlier run.
            mDecorator.AktuellerDatensatz = null;
            // The footer text is built once per run from the context. It is written into
            // mLabelFuss of the page footer, which is found by the two section and control names.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
            ;
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
            ;
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
            ;
        }

        /// <summary>
        /// Picks the subreport by grouping: cost units get the cost rows, employees get the whole
        /// BerichtsDaten row. The empty and null checks skip the detail when there is no current
        /// record.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            if (DatenQuelle.Count < 1)
            {
                return;
            }

            // The as cast yields null both when there is no record and when the record is of
            // another type. Both cases return before the subreport is set.
            BerichtsDaten lBerichtsDaten = mDecorator.AktuellerDatensatz as BerichtsDaten;

            if (lBerichtsDaten == null)
            {
                return;
            }

            // Both branches set ReportName before ErzeugeUnterbericht, since the same subreport
            // control serves both layouts.
            if (mBerichtGruppierung == BerichtGruppierung.Konstanten.NachKostenträger)
            {
                // ReportName is set on the shared control before ErzeugeUnterbericht is asked for
                // the subreport. When that call returns null, the row's subreport gets no data.
                mSubReportControl.ReportName = "B1090_01_Kostenträger";
                IBericht lSubBericht = mDecorator.ErzeugeUnterbericht(mSubReportControl);

                if (lSubBericht != null)
                {
                    // The cost-unit subreport receives only the list of monthly cost rows, one per
                    // master activity, through the list overload chosen by the explicit type
                    // argument.
                    lSubBericht.SetzeDatenquelle<KostenProMonat>(lBerichtsDaten.ExterneZeitleistungenKosten);
                }
                return;
            }

            mSubReportControl.ReportName = "B1090_02_Mitarbeiter";
            IBericht lUnterbericht = mDecorator.ErzeugeUnterbericht(mSubReportControl);

            if (lUnterbericht != null)
            {
                // The employee subreport gets the whole BerichtsDaten row as a single element. In
                // this class's own implementation of that overload, the element is wrapped in a
                // one-item list and a null element gives an empty one.
                lUnterbericht.SetzeDatenquelle(lBerichtsDaten);
            }
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            ;
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
            ;
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
            ;
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag on to the decorator, which holds the current record that
            // the detail event reads.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data the report is cancelled instead of printing empty pages.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }
        #endregion Behandle_Bericht_Ereignis

        #region Betriebskomponenten
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both explicit IBericht.Run implementations forward to SectionReport.Run, so running
        /// through the interface follows the same path as running the report directly.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion Betriebskomponenten
        #endregion IBericht

        #region Designer

        /// <summary>
        /// Builds all sections and controls. Most control properties come from the resource file
        /// through ApplyResources, and the report script comes from the $this.Script resource.
        /// Sections are added in print order: report header, page header, column-heading group
        /// header, detail, its group footer, page footer and report footer. The detail section
        /// starts a new page after each row, so every employee or cost unit begins on a fresh A4
        /// portrait page.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(B1090_Stundenauswertung));
            mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxJahr1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxJahr13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((ISupportInitialize)(mLabelReportTitel)).BeginInit();
            ((ISupportInitialize)(mTextBoxMitarbeiter)).BeginInit();
            ((ISupportInitialize)(mLabelFuss)).BeginInit();
            ((ISupportInitialize)(mReportInfoFuss)).BeginInit();
            ((ISupportInitialize)(mLabelSpaltenüberschriftDatum)).BeginInit();
            ((ISupportInitialize)(label1)).BeginInit();
            ((ISupportInitialize)(label3)).BeginInit();
            ((ISupportInitialize)(label4)).BeginInit();
            ((ISupportInitialize)(label5)).BeginInit();
            ((ISupportInitialize)(label6)).BeginInit();
            ((ISupportInitialize)(label7)).BeginInit();
            ((ISupportInitialize)(label8)).BeginInit();
            ((ISupportInitialize)(label9)).BeginInit();
            ((ISupportInitialize)(label10)).BeginInit();
            ((ISupportInitialize)(label11)).BeginInit();
            ((ISupportInitialize)(label12)).BeginInit();
            ((ISupportInitialize)(label13)).BeginInit();
            ((ISupportInitialize)(label14)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr1)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr2)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr3)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr4)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr5)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr6)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr7)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr8)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr9)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr10)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr11)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr12)).BeginInit();
            ((ISupportInitialize)(mTextBoxJahr13)).BeginInit();
            ((ISupportInitialize)(textBox1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();

            mSubReportControl.CanShrink = false;
            mSubReportControl.CloseBorder = false;
            resources.ApplyResources(mSubReportControl, "mSubReportControl");
            mSubReportControl.Name = "mSubReportControl";
            mSubReportControl.Report = null;

            resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
            mLabelReportTitel.Name = "mLabelReportTitel";

            resources.ApplyResources(mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            mTextBoxMitarbeiter.DataField = "BezeichnungGruppe";
            mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";

            resources.ApplyResources(mLabelFuss, "mLabelFuss");
            mLabelFuss.Name = "mLabelFuss";

            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
            mReportInfoFuss.Name = "mReportInfoFuss";

            resources.ApplyResources(mLineSeitenFuss, "mLineSeitenFuss");
            mLineSeitenFuss.LineWeight = 1F;
            mLineSeitenFuss.Name = "mLineSeitenFuss";
            mLineSeitenFuss.X1 = 0F;
            mLineSeitenFuss.X2 = 7.480316F;
            mLineSeitenFuss.Y1 = 0.06259843F;
            mLineSeitenFuss.Y2 = 0.06259843F;

            resources.ApplyResources(mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";

            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";

            mTextBoxJahr1.CanShrink = true;
            mTextBoxJahr1.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr1, "mTextBoxJahr1");
            mTextBoxJahr1.Name = "mTextBoxJahr1";

            mTextBoxJahr2.CanShrink = true;
            mTextBoxJahr2.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr2, "mTextBoxJahr2");
            mTextBoxJahr2.Name = "mTextBoxJahr2";

            mTextBoxJahr3.CanShrink = true;
            mTextBoxJahr3.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr3, "mTextBoxJahr3");
            mTextBoxJahr3.Name = "mTextBoxJahr3";

            mTextBoxJahr4.CanShrink = true;
            mTextBoxJahr4.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr4, "mTextBoxJahr4");
            mTextBoxJahr4.Name = "mTextBoxJahr4";

            mTextBoxJahr5.CanShrink = true;
            mTextBoxJahr5.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr5, "mTextBoxJahr5");
            mTextBoxJahr5.Name = "mTextBoxJahr5";

            mTextBoxJahr6.CanShrink = true;
            mTextBoxJahr6.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr6, "mTextBoxJahr6");
            mTextBoxJahr6.Name = "mTextBoxJahr6";

            mTextBoxJahr7.CanShrink = true;
            mTextBoxJahr7.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr7, "mTextBoxJahr7");
            mTextBoxJahr7.Name = "mTextBoxJahr7";

            mTextBoxJahr8.CanShrink = true;
            mTextBoxJahr8.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr8, "mTextBoxJahr8");
            mTextBoxJahr8.Name = "mTextBoxJahr8";

            mTextBoxJahr9.CanShrink = true;
            mTextBoxJahr9.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr9, "mTextBoxJahr9");
            mTextBoxJahr9.Name = "mTextBoxJahr9";

            mTextBoxJahr10.CanShrink = true;
            mTextBoxJahr10.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr10, "mTextBoxJahr10");
            mTextBoxJahr10.Name = "mTextBoxJahr10";

            mTextBoxJahr11.CanShrink = true;
            mTextBoxJahr11.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr11, "mTextBoxJahr11");
            mTextBoxJahr11.Name = "mTextBoxJahr11";

            mTextBoxJahr12.CanShrink = true;
            mTextBoxJahr12.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr12, "mTextBoxJahr12");
            mTextBoxJahr12.Name = "mTextBoxJahr12";

            mTextBoxJahr13.CanShrink = true;
            mTextBoxJahr13.DataField = "Jahr";
            resources.ApplyResources(mTextBoxJahr13, "mTextBoxJahr13");
            mTextBoxJahr13.Name = "mTextBoxJahr13";

            resources.ApplyResources(textBox1, "textBox1");
            textBox1.DataField = "= GruppierungNach + \":\"";
            textBox1.Name = "textBox1";

            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mSubReportControl,
                mLabelSpaltenüberschriftDatum,
                label1,
                label3,
                label4,
                label5,
                label6,
                label7,
                label8,
                label9,
                label10,
                label11,
                label12,
                label13,
                label14,
                mTextBoxJahr1,
                mTextBoxJahr2,
                mTextBoxJahr3,
                mTextBoxJahr4,
                mTextBoxJahr5,
                mTextBoxJahr6,
                mTextBoxJahr7,
                mTextBoxJahr8,
                mTextBoxJahr9,
                mTextBoxJahr10,
                mTextBoxJahr11,
                mTextBoxJahr12,
                mTextBoxJahr13,
                mTextBoxMitarbeiter,
                textBox1});
            Detail.Height = 1.311598F;
            Detail.Name = "Detail";
            Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;

            BerichtKopf.Height = 0F;
            BerichtKopf.Name = "BerichtKopf";

            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";

            SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelReportTitel});
            SeitenKopf.Height = 0.40625F;
            SeitenKopf.Name = "SeitenKopf";

            SeitenFuss.CanShrink = true;
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelFuss,
                mReportInfoFuss,
                mLineSeitenFuss});
            SeitenFuss.Height = 0.3164535F;
            SeitenFuss.Name = "SeitenFuss";

            GruppenKopfSpaltenüberschriften.Height = 0F;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            GruppenKopfSpaltenüberschriften.Visible = false;

            GruppenFussSpaltenüberschriften.Height = 0F;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            GruppenFussSpaltenüberschriften.Visible = false;

            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 7.886563F;
            Script = resources.GetString("$this.Script");
            Sections.Add(BerichtKopf);
            Sections.Add(SeitenKopf);
            Sections.Add(GruppenKopfSpaltenüberschriften);
            Sections.Add(Detail);
            Sections.Add(GruppenFussSpaltenüberschriften);
            Sections.Add(SeitenFuss);
            Sections.Add(BerichtFuss);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));

            ((ISupportInitialize)(mLabelReportTitel)).EndInit();
            ((ISupportInitialize)(mTextBoxMitarbeiter)).EndInit();
            ((ISupportInitialize)(mLabelFuss)).EndInit();
            ((ISupportInitialize)(mReportInfoFuss)).EndInit();
            ((ISupportInitialize)(mLabelSpaltenüberschriftDatum)).EndInit();
            ((ISupportInitialize)(label1)).EndInit();
            ((ISupportInitialize)(label3)).EndInit();
            ((ISupportInitialize)(label4)).EndInit();
            ((ISupportInitialize)(label5)).EndInit();
            ((ISupportInitialize)(label6)).EndInit();
            ((ISupportInitialize)(label7)).EndInit();
            ((ISupportInitialize)(label8)).EndInit();
            ((ISupportInitialize)(label9)).EndInit();
            ((ISupportInitialize)(label10)).EndInit();
            ((ISupportInitialize)(label11)).EndInit();
            ((ISupportInitialize)(label12)).EndInit();
            ((ISupportInitialize)(label13)).EndInit();
            ((ISupportInitialize)(label14)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr1)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr2)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr3)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr4)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr5)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr6)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr7)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr8)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr9)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr10)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr11)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr12)).EndInit();
            ((ISupportInitialize)(mTextBoxJahr13)).EndInit();
            ((ISupportInitialize)(textBox1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion Designer

        #region Klasse BerichtsDaten

        /// <summary>
        /// One report row: either an employee with target, actual, internal, vacation and flextime
        /// rows, or a cost unit with monthly costs per master activity. The context, dates and
        /// grouping are static, so each call to ErzeugeBerichtsDatenListe overwrites them for every
        /// instance created earlier.
        /// </summary>
        public class BerichtsDaten
        {
            #region Statische Felder

            private static IKontext mKontext;
            /// <summary>
            /// Public static fields written by ErzeugeBerichtsDatenListe and shared by every row.
            /// mDatumVon backs the Jahr property that the thirteen year text boxes bind to.
            /// </summary>
            public static DateTime mDatumBis;
            public static DateTime mDatumVon;

            #endregion Statische Felder

            #region Statische Methoden

            /// <summary>
            /// Stores the shared static state first, then groups the entries and builds one row per
            /// group. The employee path receives both dates. The cost-unit path receives only
            /// pDatumBis, and its row building uses neither date.
            /// </summary>
            public static List<BerichtsDaten> ErzeugeBerichtsDatenListe(IKontext pKontext, DateTime pDatumVon, DateTime pDatumBis, BerichtGruppierung.Konstanten pGruppierungNach, List<TTimeService> pZeiteinträge)
            {
                mKontext = pKontext;
                mDatumBis = pDatumBis;
                // mDatumVon is rebuilt from the year of pDatumBis, not taken from pDatumVon, so
                // Jahr always shows the year of the end date.
                mDatumVon = new DateTime(pDatumBis.Year, 1, 1);
                // Set before branching so the textBox1 expression in the report reads the grouping
                // of this load.
                GruppierungNach = pGruppierungNach;

                if (pGruppierungNach == BerichtGruppierung.Konstanten.NachMitarbeiter)
                {
                    // Sorting by name before GroupBy keeps groups in the order each employee first
                    // appears, so employees are listed alphabetically.
                    List<IGrouping<TEmployee, TTimeService>> lGruppierteZeiteinträge = pZeiteinträge.OrderBy(x => x.MitarbeiterName).GroupBy(x => x.Mitarbeiter).ToList();
                    return ErzeugeBerichtsDatenProMitarbeiter(lGruppierteZeiteinträge, pKontext, pDatumVon, pDatumBis);
                }

                // Every entry that is not grouped by employee goes down the cost-unit path.
                // x.Projekt must be non-null for every entry, or the sort key throws.
                List<IGrouping<TCostUnit, TTimeService>> lGruppierteZeiteinträge2 = pZeiteinträge.OrderBy(x => x.Projekt._Kostenträger).GroupBy(x => x.Projekt.TCostUnit).ToList();
                return ErzeugeBerichtsDatenProKostenträger(lGruppierteZeiteinträge2, pKontext, pDatumBis);
            }

            /// <summary>
            /// Rows come from the entry groups, so only employees with at least one entry in the
            /// loaded range get a row. An employee with target time or vacation but no entries is
            /// left out. Rows follow the order of the name-sorted grouping.
            /// </summary>
            private static List<BerichtsDaten> ErzeugeBerichtsDatenProMitarbeiter(List<IGrouping<TEmployee, TTimeService>> pGruppierteZeiteintragsListe, IKontext pKontext, DateTime pDatumVon, DateTime pDatumBis)
            {
                List<BerichtsDaten> lListe = new List<BerichtsDaten>();
                foreach (IGrouping<TEmployee, TTimeService> lZeitleistungenGruppe in pGruppierteZeiteintragsListe)
                {
                    TEmployee lMitarbeiter = lZeitleistungenGruppe.Key;
                    List<TTimeService> lZeitleistungen = lZeitleistungenGruppe.ToList();

                    BerichtsDaten lBerichtsDaten = ErzeugeBerichtsDatenFürMitarbeiter(pKontext, pDatumVon, pDatumBis, lMitarbeiter, lZeitleistungen);
                    lListe.Add(lBerichtsDaten);
                }
                return lListe;
            }

            /// <summary>
            /// Order matters: actual hours need target hours for their percentage, and the
            /// external, internal and vacation rows need both. The flextime carry-overs reuse the
            /// flextime totals, so LiefereGleitzeitTotal must run before
            /// LiefereÜberträgeGleitzeitVormonat.
            /// </summary>
            private static BerichtsDaten ErzeugeBerichtsDatenFürMitarbeiter(IKontext pKontext, DateTime pDatumVon, DateTime pDatumBis, TEmployee pMitarbeiter, List<TTimeService> pZeitleistungen)
            {
                BerichtsDaten lBerichtsDaten = new BerichtsDaten();
                // The group label printed by mTextBoxMitarbeiter is the employee's full name.
                lBerichtsDaten.BezeichnungGruppe = pMitarbeiter.GanzerName;
                lBerichtsDaten.Mitarbeiter = pMitarbeiter;
                lBerichtsDaten.AlleZeitleistungen = pZeitleistungen;
                lBerichtsDaten.SollStunden = LiefereSollStunden(pKontext, pMitarbeiter, pDatumVon, pDatumBis);
                lBerichtsDaten.IstStunden = LiefereIstStunden(lBerichtsDaten.AlleZeitleistungen, lBerichtsDaten.SollStunden);
                // External hours leave out both internal project statuses. Internal hours below
                // take only the status Intern, so entries with Intern_mit_Zeiterfassung appear in
                // neither list, only in the actual hours.
                List<IGrouping<TMasterActivity, TTimeService>> lZeiteinträgeGruppiertNachStammtätigkeit = LiefereZeiteinträgeGruppiertNachStammtätigkeit(pZeitleistungen.Where(x => x.Projekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern] && x.Projekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern_mit_Zeiterfassung]).ToList());
                // Example for one month: external rows totalling 1,800 minutes against 7,200
                // actual minutes give 0.25 of actual hours on each external row. Against 9,000
                // target minutes they give 0.2.
                lBerichtsDaten.ExterneZeitleistungenStunden = ZeitenProMonat.ErzeugeBerichtsDaten(lZeiteinträgeGruppiertNachStammtätigkeit, lBerichtsDaten.IstStunden, lBerichtsDaten.SollStunden);

                // Internal entries are grouped by the activity's designation string, not by master
                // activity, so two activities with the same designation end up in one row.
                List<IGrouping<string, TTimeService>> lZeiteinträgeGruppiertNachTätigkeit = LiefereZeiteinträgeGruppiertNachTätigkeit(pZeitleistungen.Where(x => x.Projekt.Status == ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern]).ToList());
                lBerichtsDaten.InterneStunden = ZeitenProMonat.ErzeugeBerichtsDaten(lZeiteinträgeGruppiertNachTätigkeit, lBerichtsDaten.IstStunden, lBerichtsDaten.SollStunden);

                // Vacation comes from BcMitarbeiter for the range and for each month, not from the
                // loaded time entries.
                lBerichtsDaten.Ferienbezüge = LiefereFerienbezüge(pKontext, pMitarbeiter, pDatumVon, pDatumBis, lBerichtsDaten.IstStunden, lBerichtsDaten.SollStunden);

                // The call passes target first and actual second, matching the parameter order of
                // LiefereDifferenzenSollIst; the result is actual minus target.
                lBerichtsDaten.DifferenzenSollIst = LiefereDifferenzenSollIst(lBerichtsDaten.SollStunden, lBerichtsDaten.IstStunden);

                // Corrections, balances and carry-overs take their year from pDatumBis, while
                // target and vacation months use the year of pDatumVon. SetzeDatenquelle passes
                // two dates of the same year, so the two agree.
                lBerichtsDaten.Zeitkorrekturen = LiefereZeitkorrekturen(pKontext, pMitarbeiter, pDatumBis);

                lBerichtsDaten.GleitzeitTotal = LiefereGleitzeitTotal(pKontext, pMitarbeiter, pDatumBis);

                lBerichtsDaten.ÜberträgeGleitzeitVormonat = LiefereÜberträgeGleitzeitVormonat(lBerichtsDaten.GleitzeitTotal, pKontext, pMitarbeiter, pDatumBis);

                return lBerichtsDaten;
            }

            private static List<BerichtsDaten> ErzeugeBerichtsDatenProKostenträger(List<IGrouping<TCostUnit, TTimeService>> pGruppierteZeiteintragsListe, IKontext pKontext, DateTime pDatumBis)
            {
                List<BerichtsDaten> lListe = new List<BerichtsDaten>();

                foreach (IGrouping<TCostUnit, TTimeService> lZeitleistungenGruppe in pGruppierteZeiteintragsListe)
                {
                    TCostUnit lKostenträger = lZeitleistungenGruppe.Key;
                    // One row per cost-unit group, in the order of the sort by
                    // Projekt._Kostenträger.
                    BerichtsDaten lBerichtsDaten = ErzeugeBerichtsDatenFürKostenträger(lZeitleistungenGruppe.ToList(), lKostenträger);
                    lListe.Add(lBerichtsDaten);
                }

                return lListe;
            }

            private static BerichtsDaten ErzeugeBerichtsDatenFürKostenträger(List<TTimeService> pZeitleistungen, TCostUnit pKostenträger)
            {
                // Entries without a cost unit form their own group, labelled with the resource
                // text for no cost unit.
                BerichtsDaten lBerichtsDaten = new BerichtsDaten()
                {
                    BezeichnungGruppe = (pKostenträger == null
                                       ? Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtKeinKostenträger
                                       : pKostenträger.DisplayMember)
                };

                // The cost-unit row uses the same external filter as the employee rows. Entries of
                // projects with either internal status are dropped, so a cost unit with only
                // internal entries gets an empty cost list.
                List<IGrouping<TMasterActivity, TTimeService>> lZeiteinträgeGruppiertNachStammtätigkeit = LiefereZeiteinträgeGruppiertNachStammtätigkeit(pZeitleistungen.Where(x => x.Projekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern] && x.Projekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern_mit_Zeiterfassung]).ToList());
                lBerichtsDaten.ExterneZeitleistungenKosten = KostenProMonat.ErzeugeBerichtsDaten(lZeiteinträgeGruppiertNachStammtätigkeit);

                return lBerichtsDaten;
            }

            #endregion Statische Methoden

            #region Eigenschaften

            /// <summary>
            /// Static with a private setter, written only by ErzeugeBerichtsDatenListe and read
            /// through the textBox1 expression, so it reflects the latest load for every row.
            /// </summary>
            public static BerichtGruppierung.Konstanten GruppierungNach { get; private set; }

            public string BezeichnungGruppe { get; private set; }

            /// <summary>
            /// Every row returns the same year, taken from the static mDatumVon.
            /// </summary>
            public int Jahr
            {
                get
                {
                    return mDatumVon.Year;
                }
            }

            /// <summary>
            /// Set only on employee rows. On a cost-unit row it stays null, as do
            /// AlleZeitleistungen and all ZeitenProMonat properties, while
            /// ExterneZeitleistungenKosten is set only on cost-unit rows.
            /// </summary>
            public TEmployee Mitarbeiter { get; private set; }

            public BerichtsDaten Instanz { get { return this; } }

            public List<TTimeService> AlleZeitleistungen { get; private set; }

            public List<ZeitenProMonat> ExterneZeitleistungenStunden { get; private set; }

            public List<KostenProMonat> ExterneZeitleistungenKosten { get; private set; }

            public List<ZeitenProMonat> InterneStunden { get; private set; }

            public ZeitenProMonat Ferienbezüge { get; private set; }

            public ZeitenProMonat IstStunden { get; private set; }

            public ZeitenProMonat SollStunden { get; private set; }

            public ZeitenProMonat DifferenzenSollIst { get; private set; }

            public ZeitenProMonat ÜberträgeGleitzeitVormonat { get; private set; }

            public ZeitenProMonat Zeitkorrekturen { get; private set; }

            public ZeitenProMonat GleitzeitTotal { get; private set; }
            #endregion Eigenschaften

            #region Methoden

            /// <summary>
            /// Groups by the master activity object using TMasterActivity's own equality. An entry
            /// whose activity has no master activity falls into a group with a null key.
            /// </summary>
            private static List<IGrouping<TMasterActivity, TTimeService>> LiefereZeiteinträgeGruppiertNachStammtätigkeit(List<TTimeService> pZeiteinträge)
            {
                return pZeiteinträge.GroupBy(x => x.Tätigkeit.TMasterActivity).ToList();
            }

            /// <summary>
            /// String keys use default string equality, which is case-sensitive, so designations
            /// that differ only in case form separate rows.
            /// </summary>
            private static List<IGrouping<string, TTimeService>> LiefereZeiteinträgeGruppiertNachTätigkeit(List<TTimeService> pZeiteinträge)
            {
                return pZeiteinträge.GroupBy(x => x.Tätigkeit.StrDesignation).ToList();
            }

            /// <summary>
            /// Actual hours come from all of the employee's entries, internal ones included. The
            /// row is passed to itself as a one-item group, so its percentage is actual over target
            /// for each month.
            /// </summary>
            private static ZeitenProMonat LiefereIstStunden(List<TTimeService> pZeiteinträge, ZeitenProMonat pSollStunden)
            {
                // Builds the actual row, labelled IST-Stunden, from every entry the employee has
                // in the range. Its minute fields come from the loaded entries, not from
                // BcMitarbeiter.
                ZeitenProMonat lIstStunden = new ZeitenProMonat("IST-Stunden", pZeiteinträge);
                lIstStunden.BerechneInProzentDerSollStundenWerte(new List<ZeitenProMonat>() { lIstStunden }, pSollStunden);
                return lIstStunden;
            }

            /// <summary>
            /// The yearly total uses the given range, while the months are computed on their own.
            /// All months use the year of pDatumVon.
            /// </summary>
            private static ZeitenProMonat LiefereSollStunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
            {
                // Target row: the yearly total is computed for the given range, and each month
                // separately from that month's first to its last day.
                ZeitenProMonat lSollStunden = new ZeitenProMonat()
                {
                    BezeichnungTätigkeit = "SOLL-Stunden",
                    SummeDauerInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon, pDatumBis),
                    SummeDauerJanInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 1),
                    SummeDauerFebInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 2),
                    SummeDauerMärInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 3),
                    SummeDauerAprInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 4),
                    SummeDauerMaiInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 5),
                    SummeDauerJunInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 6),
                    SummeDauerJulInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 7),
                    SummeDauerAugInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 8),
                    SummeDauerSepInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 9),
                    SummeDauerOktInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 10),
                    SummeDauerNovInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 11),
                    SummeDauerDezInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 12)
                };

                // false keeps zero target hours as 0, so months without target time still print 0.
                lSollStunden.BildeZeitsummenInStunden(false);
                return lSollStunden;
            }

            private static long LiefereSollzeitInMinuten(IKontext pKontext, TEmployee pMitarbeiter, int pJahr, int pMonat)
            {
                // Last day of the month: 1 Feb plus one month minus one day gives 28 or 29 Feb,
                // depending on the year.
                DateTime lErster = new DateTime(pJahr, pMonat, 1);
                DateTime lLetzter = lErster.AddMonths(1).AddDays(-1);
                return LiefereSollzeitInMinuten(pKontext, pMitarbeiter, lErster, lLetzter);
            }

            private static long LiefereSollzeitInMinuten(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
            {
                // Integer division by 60 drops leftover seconds: 5,459 s gives 90 min.
                return BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pKontext, pMitarbeiter, pDatumVon, pDatumBis) / 60;
            }

            /// <summary>
            /// Vacation shares are set against both actual and target hours; the row is its own
            /// one-item group.
            /// </summary>
            private static ZeitenProMonat LiefereFerienbezüge(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis, ZeitenProMonat pIstStunden, ZeitenProMonat pSollStunden)
            {
                ZeitenProMonat lFerien = new ZeitenProMonat();

                lFerien.BezeichnungTätigkeit = "Ferien";
                // The yearly vacation total is taken over the given range and the months over
                // their own first and last days. Unlike the target row, zero hours are turned into
                // null by the default BildeZeitsummenInStunden call below.
                lFerien.SummeDauerInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon, pDatumBis);
                lFerien.SummeDauerJanInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 1);
                lFerien.SummeDauerFebInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 2);
                lFerien.SummeDauerMärInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 3);
                lFerien.SummeDauerAprInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 4);
                lFerien.SummeDauerMaiInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 5);
                lFerien.SummeDauerJunInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 6);
                lFerien.SummeDauerJulInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 7);
                lFerien.SummeDauerAugInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 8);
                lFerien.SummeDauerSepInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 9);
                lFerien.SummeDauerOktInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 10);
                lFerien.SummeDauerNovInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 11);
                lFerien.SummeDauerDezInMinuten = LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, pDatumVon.Year, 12);

                lFerien.BildeZeitsummenInStunden();

                // Vacation is measured against actual and target hours of the same employee. With
                // only itself in the group, each percentage is this row's own share: 960 vacation
                // minutes against 9,600 target minutes in a month give 0.1.
                lFerien.BerechneInProzentDerIstStundenWerte(new List<ZeitenProMonat>() { lFerien }, pIstStunden);
                lFerien.BerechneInProzentDerSollStundenWerte(new List<ZeitenProMonat>() { lFerien }, pSollStunden);
                return lFerien;
            }

            private static long? LiefereFerienBezugInMinuten(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
            {
                // A null number of seconds stays null after the division; otherwise leftover
                // seconds are cut off.
                return BcMitarbeiter.LiefereFerienbezügeInSekunden(pKontext, pMitarbeiter.ID, pDatumVon, pDatumBis) / 60;
            }

            private static long? LiefereFerienBezugInMinuten(IKontext pKontext, TEmployee pMitarbeiter, int pJahr, int pMonat)
            {
                // Same first-to-last-day span as the target-time month overload.
                DateTime lErster = new DateTime(pJahr, pMonat, 1);
                DateTime lLetzter = lErster.AddMonths(1).AddDays(-1);
                return LiefereFerienBezugInMinuten(pKontext, pMitarbeiter, lErster, lLetzter);
            }

            /// <summary>
            /// Actual minus target per month, in minutes. If either side is null the difference is
            /// null too, so the month stays blank.
            /// </summary>
            private static ZeitenProMonat LiefereDifferenzenSollIst(ZeitenProMonat pSollStunden, ZeitenProMonat pIstStunden)
            {
                ZeitenProMonat lIstStunden = new ZeitenProMonat()
                {
                    BezeichnungTätigkeit = "Gleitzeit"
                };

                // Example: 9,840 actual minutes against 9,600 target minutes give 240, which
                // BildeZeitsummenInStunden turns into 4 hours. A month exactly on target gives 0,
                // which becomes null.
                lIstStunden.SummeDauerInMinuten = pIstStunden.SummeDauerInMinuten - pSollStunden.SummeDauerInMinuten;

                lIstStunden.SummeDauerJanInMinuten = pIstStunden.SummeDauerJanInMinuten - pSollStunden.SummeDauerJanInMinuten;

                lIstStunden.SummeDauerFebInMinuten = pIstStunden.SummeDauerFebInMinuten - pSollStunden.SummeDauerFebInMinuten;

                lIstStunden.SummeDauerMärInMinuten = pIstStunden.SummeDauerMärInMinuten - pSollStunden.SummeDauerMärInMinuten;

                lIstStunden.SummeDauerAprInMinuten = pIstStunden.SummeDauerAprInMinuten - pSollStunden.SummeDauerAprInMinuten;

                lIstStunden.SummeDauerMaiInMinuten = pIstStunden.SummeDauerMaiInMinuten - pSollStunden.SummeDauerMaiInMinuten;

                lIstStunden.SummeDauerJunInMinuten = pIstStunden.SummeDauerJunInMinuten - pSollStunden.SummeDauerJunInMinuten;

                lIstStunden.SummeDauerJulInMinuten = pIstStunden.SummeDauerJulInMinuten - pSollStunden.SummeDauerJulInMinuten;

                lIstStunden.SummeDauerAugInMinuten = pIstStunden.SummeDauerAugInMinuten - pSollStunden.SummeDauerAugInMinuten;

                lIstStunden.SummeDauerSepInMinuten = pIstStunden.SummeDauerSepInMinuten - pSollStunden.SummeDauerSepInMinuten;

                lIstStunden.SummeDauerOktInMinuten = pIstStunden.SummeDauerOktInMinuten - pSollStunden.SummeDauerOktInMinuten;

                lIstStunden.SummeDauerNovInMinuten = pIstStunden.SummeDauerNovInMinuten - pSollStunden.SummeDauerNovInMinuten;

                lIstStunden.SummeDauerDezInMinuten = pIstStunden.SummeDauerDezInMinuten - pSollStunden.SummeDauerDezInMinuten;

                // Negative differences round with the same midpoint-to-even rule: -150 minutes is
                // -2.5 hours and prints as -2.
                lIstStunden.BildeZeitsummenInStunden();

                return lIstStunden;
            }

            /// <summary>
            /// No yearly total is set, so SummeDauerInMinuten stays null and the total hours become
            /// null after BildeZeitsummenInStunden.
            /// </summary>
            private static ZeitenProMonat LiefereZeitkorrekturen(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumBis)
            {
                ZeitenProMonat lZeitkorrekturen = new ZeitenProMonat()
                {
                    BezeichnungTätigkeit = "Zeitkorrektur",

                    SummeDauerJanInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 1),
                    SummeDauerFebInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 2),
                    SummeDauerMärInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 3),
                    SummeDauerAprInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 4),
                    SummeDauerMaiInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 5),
                    SummeDauerJunInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 6),
                    SummeDauerJulInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 7),
                    SummeDauerAugInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 8),
                    SummeDauerSepInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 9),
                    SummeDauerOktInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 10),
                    SummeDauerNovInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 11),
                    SummeDauerDezInMinuten = LiefereZeitkorrekturInMinuten(pKontext, pMitarbeiter.ID, pDatumBis.Year, 12)
                };

                lZeitkorrekturen.BildeZeitsummenInStunden();

                return lZeitkorrekturen;
            }

            /// <summary>
            /// A zero sum is returned as null so the month prints blank rather than 0.
            /// </summary>
            private static long? LiefereZeitkorrekturInMinuten(IKontext pKontext, int pMitarbeiterID, int pJahr, int pMonat)
            {
                DateTime lDatumVon = new DateTime(pJahr, pMonat, 1);
                DateTime lDatumBis = lDatumVon.AddMonths(1).AddDays(-1);

                long lDauerInSekunden = BcZeitsaldokorrektur.BerechneSummeInSekunden(pKontext, pMitarbeiterID, lDatumVon, lDatumBis);
                if (lDauerInSekunden == 0)
                {
                    return null;
                }

                // Example: 5,430 seconds give 90 minutes after the integer division. Negative sums
                // truncate toward zero, so -5,430 seconds give -90.
                return lDauerInSekunden / 60;
            }

            /// <summary>
            /// Balance at the end of each month, not a sum for the month; no yearly total is set.
            /// This object has no BezeichnungTätigkeit.
            /// </summary>
            private static ZeitenProMonat LiefereGleitzeitTotal(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumBis)
            {
                ZeitenProMonat lGleitzeit = new ZeitenProMonat()
                {
                    SummeDauerJanInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 1),
                    SummeDauerFebInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 2),
                    SummeDauerMärInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 3),
                    SummeDauerAprInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 4),
                    SummeDauerMaiInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 5),
                    SummeDauerJunInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 6),
                    SummeDauerJulInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 7),
                    SummeDauerAugInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 8),
                    SummeDauerSepInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 9),
                    SummeDauerOktInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 10),
                    SummeDauerNovInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 11),
                    SummeDauerDezInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year, 12)
                };

                // Only the monthly balances are converted meaningfully. The yearly hour total
                // comes out null, because the minute total is null, converts to 0 hours and 0
                // becomes null.
                lGleitzeit.BildeZeitsummenInStunden();
                return lGleitzeit;
            }

            /// <summary>
            /// The last day of the month is the cutoff date for the balance. A balance of exactly
            /// zero is returned as null and so cannot be told apart from no data.
            /// </summary>
            private static long? LiefereZeitsaldoInMinuten(IKontext pKontext, TEmployee pMitarbeiter, int pJahr, int pMonat)
            {
                DateTime lMonatLetzterTag = new DateTime(pJahr, pMonat, 1);
                lMonatLetzterTag = lMonatLetzterTag.AddMonths(1);
                lMonatLetzterTag = lMonatLetzterTag.AddDays(-1);
                // The last day is reached in three steps: first of the month, plus one month,
                // minus one day. In a leap year February's balance is therefore taken on the 29th.
                long lDauerInSekunden = BcMitarbeiter.BerechneZeitsaldoInSekunden(pKontext, pMitarbeiter, lMonatLetzterTag, true);
                if (lDauerInSekunden == 0)
                {
                    return null;
                }

                return lDauerInSekunden / 60;
            }

            /// <summary>
            /// Each month carries over the previous month's closing balance: February takes
            /// January's, and so on. January needs December of the previous year, so it is queried
            /// separately.
            /// </summary>
            private static ZeitenProMonat LiefereÜberträgeGleitzeitVormonat(ZeitenProMonat pGleitzeiten, IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumBis)
            {
                ZeitenProMonat lÜberträgeGleitzeitVormonat = new ZeitenProMonat()
                {
                    BezeichnungTätigkeit = "Übertrag Gleitzeit VM",
                    SummeDauerJanInMinuten = LiefereZeitsaldoInMinuten(pKontext, pMitarbeiter, pDatumBis.Year - 1, 12),
                    SummeDauerFebInMinuten = pGleitzeiten.SummeDauerJanInMinuten,
                    SummeDauerMärInMinuten = pGleitzeiten.SummeDauerFebInMinuten,
                    SummeDauerAprInMinuten = pGleitzeiten.SummeDauerMärInMinuten,
                    SummeDauerMaiInMinuten = pGleitzeiten.SummeDauerAprInMinuten,
                    SummeDauerJunInMinuten = pGleitzeiten.SummeDauerMaiInMinuten,
                    SummeDauerJulInMinuten = pGleitzeiten.SummeDauerJunInMinuten,
                    SummeDauerAugInMinuten = pGleitzeiten.SummeDauerJulInMinuten,
                    SummeDauerSepInMinuten = pGleitzeiten.SummeDauerAugInMinuten,
                    SummeDauerOktInMinuten = pGleitzeiten.SummeDauerSepInMinuten,
                    SummeDauerNovInMinuten = pGleitzeiten.SummeDauerOktInMinuten,
                    SummeDauerDezInMinuten = pGleitzeiten.SummeDauerNovInMinuten
                };

                // The shifted values are minute balances, so they go through the same conversion
                // as the balance row. Months whose balance was exactly zero are already null and
                // print blank.
                lÜberträgeGleitzeitVormonat.BildeZeitsummenInStunden();
                return lÜberträgeGleitzeitVormonat;
            }

            #endregion Methoden
        }
        #endregion Klasse BerichtsDaten

        #region Klasse ZeitenProMonat

        public partial class ZeitenProMonat
        {
            /// <summary>
            /// Parameterless constructor for object initializers. Every sum, hour and percentage
            /// starts as null, and the hour fields stay null until BildeZeitsummenInStunden is
            /// called.
            /// </summary>
            public ZeitenProMonat()
            {
            }

            /// <summary>
            /// One row of times per month from the given time entries (as KostenProMonat does with
            /// the amounts); the minute sums are turned into hours right away.
            /// </summary>
            public ZeitenProMonat(string pTätigkeitsName, List<TTimeService> pZeiteinträge)
            {
                BezeichnungTätigkeit = pTätigkeitsName;
                Zeiteinträge = pZeiteinträge;
                // The yearly total comes from BcZeiteintrag over all given entries. The months
                // come from LiefereZeitInMinuten, which filters the same entries by calendar
                // month.
                SummeDauerInMinuten = BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträge);
                SummeDauerJanInMinuten = LiefereZeitInMinuten(Zeiteinträge, 1);
                SummeDauerFebInMinuten = LiefereZeitInMinuten(Zeiteinträge, 2);
                SummeDauerMärInMinuten = LiefereZeitInMinuten(Zeiteinträge, 3);
                SummeDauerAprInMinuten = LiefereZeitInMinuten(Zeiteinträge, 4);
                SummeDauerMaiInMinuten = LiefereZeitInMinuten(Zeiteinträge, 5);
                SummeDauerJunInMinuten = LiefereZeitInMinuten(Zeiteinträge, 6);
                SummeDauerJulInMinuten = LiefereZeitInMinuten(Zeiteinträge, 7);
                SummeDauerAugInMinuten = LiefereZeitInMinuten(Zeiteinträge, 8);
                SummeDauerSepInMinuten = LiefereZeitInMinuten(Zeiteinträge, 9);
                SummeDauerOktInMinuten = LiefereZeitInMinuten(Zeiteinträge, 10);
                SummeDauerNovInMinuten = LiefereZeitInMinuten(Zeiteinträge, 11);
                SummeDauerDezInMinuten = LiefereZeitInMinuten(Zeiteinträge, 12);
                // The default argument turns zero-hour months of these rows into null.
                BildeZeitsummenInStunden();
            }

            #region Eigenschaften
            public ZeitenProMonat Instanz { get { return this; } }

            /// <summary>
            /// Builds one row per master activity, ordered by designation, then gives every row the
            /// group's percentage of actual and target hours. An empty grouping returns an empty
            /// list with no percentages set.
            /// </summary>
            public static List<ZeitenProMonat> ErzeugeBerichtsDaten(List<IGrouping<TMasterActivity, TTimeService>> pGruppierteZeitleistungen, ZeitenProMonat pIstStunden, ZeitenProMonat pSollStunden)
            {
                List<ZeitenProMonat> lListe = new List<ZeitenProMonat>();


                // Key.StrDesignation is read for every key, so a null master activity in the
                // grouping throws here.
                foreach (IGrouping<TMasterActivity, TTimeService> lZeitleistungenGruppe in pGruppierteZeitleistungen.OrderBy(x => x.Key.StrDesignation))
                {
                    // Each row is labelled with the master activity's designation and keeps its
                    // group's entries for its own sums.
                    ZeitenProMonat lZeitenProMonat = new ZeitenProMonat(lZeitleistungenGruppe.Key.StrDesignation, lZeitleistungenGruppe.ToList());
                    lListe.Add(lZeitenProMonat);
                }

                // Stops before the percentage loop, so callers receive an empty list rather than
                // null.
                if (lListe.Count == 0)
                {
                    return lListe;
                }

                foreach (ZeitenProMonat lZeitenProMonat in lListe)
                {
                    lZeitenProMonat.BerechneInProzentDerIstStundenWerte(lListe, pIstStunden);
                    lZeitenProMonat.BerechneInProzentDerSollStundenWerte(lListe, pSollStunden);
                }

                return lListe;
            }

            /// <summary>
            /// Overload for groups keyed by activity designation, used for internal hours; ordering
            /// uses the string key directly.
            /// </summary>
            public static List<ZeitenProMonat> ErzeugeBerichtsDaten(List<IGrouping<string, TTimeService>> pGruppierteZeitleistungen, ZeitenProMonat pIstStunden, ZeitenProMonat pSollStunden)
            {
                List<ZeitenProMonat> lListe = new List<ZeitenProMonat>();


                // Sorted with the default string comparer, which is culture-sensitive. A null
                // designation sorts first and becomes a row with a null label.
                foreach (IGrouping<string, TTimeService> lZeitleistungenGruppe in pGruppierteZeitleistungen.OrderBy(x => x.Key))
                {
                    ZeitenProMonat lZeitenProMonat = new ZeitenProMonat(lZeitleistungenGruppe.Key, lZeitleistungenGruppe.ToList());
                    lListe.Add(lZeitenProMonat);
                }

                if (lListe.Count == 0)
                {
                    return lListe;
                }

                foreach (ZeitenProMonat lZeitenProMonat in lListe)
                {
                    lZeitenProMonat.BerechneInProzentDerIstStundenWerte(lListe, pIstStunden);
                    lZeitenProMonat.BerechneInProzentDerSollStundenWerte(lListe, pSollStunden);
                }

                return lListe;
            }

            /// <summary>
            /// Leaves the percentages unchanged when pIstStunden is null or the group is empty.
            /// Otherwise every month is recomputed first, and zero results are then turned into
            /// null.
            /// </summary>
            public void BerechneInProzentDerIstStundenWerte(List<ZeitenProMonat> pAlleZeitenGruppe, ZeitenProMonat pIstStunden)
            {
                if (pIstStunden == null)
                {
                    return;
                }

                if (pAlleZeitenGruppe.Count == 0)
                {
                    return;
                }

                // The numerator sums the whole group, not just this row, so every row in a list
                // gets the same percentage: the group's share of actual hours. Sum on long? skips
                // nulls and gives 0 when all are null.
                InProzentDerIstStundenGruppe = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerInMinuten), pIstStunden.SummeDauerInMinuten);
                InProzentDerIstStundenJan = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerJanInMinuten), pIstStunden.SummeDauerJanInMinuten);
                InProzentDerIstStundenFeb = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerFebInMinuten), pIstStunden.SummeDauerFebInMinuten);
                InProzentDerIstStundenMär = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerMärInMinuten), pIstStunden.SummeDauerMärInMinuten);
                InProzentDerIstStundenApr = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerAprInMinuten), pIstStunden.SummeDauerAprInMinuten);
                InProzentDerIstStundenMai = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerMaiInMinuten), pIstStunden.SummeDauerMaiInMinuten);
                InProzentDerIstStundenJun = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerJunInMinuten), pIstStunden.SummeDauerJunInMinuten);
                InProzentDerIstStundenJul = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerJulInMinuten), pIstStunden.SummeDauerJulInMinuten);
                InProzentDerIstStundenAug = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerAugInMinuten), pIstStunden.SummeDauerAugInMinuten);
                InProzentDerIstStundenSep = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerSepInMinuten), pIstStunden.SummeDauerSepInMinuten);
                InProzentDerIstStundenOkt = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerOktInMinuten), pIstStunden.SummeDauerOktInMinuten);
                InProzentDerIstStundenNov = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerNovInMinuten), pIstStunden.SummeDauerNovInMinuten);
                InProzentDerIstStundenDez = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerDezInMinuten), pIstStunden.SummeDauerDezInMinuten);

                // Zero percentages become null, presumably so the report cell stays empty instead
                // of showing 0.
                InProzentDerIstStundenGruppe = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenGruppe);
                InProzentDerIstStundenJan = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenJan);
                InProzentDerIstStundenFeb = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenFeb);
                InProzentDerIstStundenMär = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenMär);
                InProzentDerIstStundenApr = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenApr);
                InProzentDerIstStundenMai = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenMai);
                InProzentDerIstStundenJun = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenJun);
                InProzentDerIstStundenJul = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenJul);
                InProzentDerIstStundenAug = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenAug);
                InProzentDerIstStundenSep = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenSep);
                InProzentDerIstStundenOkt = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenOkt);
                InProzentDerIstStundenNov = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenNov);
                InProzentDerIstStundenDez = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerIstStundenDez);
            }

            /// <summary>
            /// Mirrors the actual-hours method with the same guards and order, using target minutes
            /// as the denominator.
            /// </summary>
            public void BerechneInProzentDerSollStundenWerte(List<ZeitenProMonat> pAlleZeitenGruppe, ZeitenProMonat pSollStunden)
            {
                if (pSollStunden == null)
                {
                    return;
                }

                if (pAlleZeitenGruppe.Count == 0)
                {
                    return;
                }

                // Same group-wide numerator as the actual-hours percentages, here set against the
                // target hours.
                InProzentDerSollStundenGruppe = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerInMinuten), pSollStunden.SummeDauerInMinuten);
                InProzentDerSollStundenJan = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerJanInMinuten), pSollStunden.SummeDauerJanInMinuten);
                InProzentDerSollStundenFeb = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerFebInMinuten), pSollStunden.SummeDauerFebInMinuten);
                InProzentDerSollStundenMär = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerMärInMinuten), pSollStunden.SummeDauerMärInMinuten);
                InProzentDerSollStundenApr = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerAprInMinuten), pSollStunden.SummeDauerAprInMinuten);
                InProzentDerSollStundenMai = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerMaiInMinuten), pSollStunden.SummeDauerMaiInMinuten);
                InProzentDerSollStundenJun = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerJunInMinuten), pSollStunden.SummeDauerJunInMinuten);
                InProzentDerSollStundenJul = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerJulInMinuten), pSollStunden.SummeDauerJulInMinuten);
                InProzentDerSollStundenAug = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerAugInMinuten), pSollStunden.SummeDauerAugInMinuten);
                InProzentDerSollStundenSep = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerSepInMinuten), pSollStunden.SummeDauerSepInMinuten);
                InProzentDerSollStundenOkt = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerOktInMinuten), pSollStunden.SummeDauerOktInMinuten);
                InProzentDerSollStundenNov = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerNovInMinuten), pSollStunden.SummeDauerNovInMinuten);
                InProzentDerSollStundenDez = LiefereInProzent(pAlleZeitenGruppe.Sum(x => x.SummeDauerDezInMinuten), pSollStunden.SummeDauerDezInMinuten);


                // Zero percentages become null here too, so empty months print as blank cells.
                InProzentDerSollStundenGruppe = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenGruppe);
                InProzentDerSollStundenJan = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenJan);
                InProzentDerSollStundenFeb = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenFeb);
                InProzentDerSollStundenMär = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenMär);
                InProzentDerSollStundenApr = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenApr);
                InProzentDerSollStundenMai = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenMai);
                InProzentDerSollStundenJun = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenJun);
                InProzentDerSollStundenJul = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenJul);
                InProzentDerSollStundenAug = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenAug);
                InProzentDerSollStundenSep = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenSep);
                InProzentDerSollStundenOkt = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenOkt);
                InProzentDerSollStundenNov = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenNov);
                InProzentDerSollStundenDez = B1090_Stundenauswertung.LiefereNullFallsZahlNull(InProzentDerSollStundenDez);
            }

            /// <summary>
            /// Filters by calendar month only; the year is not checked, so this relies on the
            /// entries already being limited to one year.
            /// </summary>
            private static long? LiefereZeitInMinuten(List<TTimeService> pZeiteinträge, int pMonat)
            {
                return (long)BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträge.Where(x => x.DatumOhneZeit.Month == pMonat).ToList());
            }

            /// <summary>
            /// Converts every minute total into rounded hours. With pNulleFallsZahlNull false, zero
            /// hours stay 0 instead of becoming null; target hours use this so a month with no
            /// target time still prints 0.
            /// </summary>
            public void BildeZeitsummenInStunden(bool pNulleFallsZahlNull = true)
            {
                // Null minute totals turn into 0 hours here; whether they stay 0 depends on the
                // nulling step below.
                SummeDauerInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerInMinuten);
                SummeDauerJanInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerJanInMinuten);
                SummeDauerFebInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerFebInMinuten);
                SummeDauerMärInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerMärInMinuten);
                SummeDauerAprInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerAprInMinuten);
                SummeDauerMaiInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerMaiInMinuten);
                SummeDauerJunInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerJunInMinuten);
                SummeDauerJulInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerJulInMinuten);
                SummeDauerAugInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerAugInMinuten);
                SummeDauerSepInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerSepInMinuten);
                SummeDauerOktInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerOktInMinuten);
                SummeDauerNovInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerNovInMinuten);
                SummeDauerDezInStunden = B1090_Stundenauswertung.LiefereZeitInStunden(SummeDauerDezInMinuten);

                // Converting to hours always runs first, so hour fields are set even when nulling
                // is skipped.
                if (!pNulleFallsZahlNull)
                {
                    return;
                }

                SummeDauerInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerInStunden);
                SummeDauerJanInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerJanInStunden);
                SummeDauerFebInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerFebInStunden);
                SummeDauerMärInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerMärInStunden);
                SummeDauerAprInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerAprInStunden);
                SummeDauerMaiInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerMaiInStunden);
                SummeDauerJunInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerJunInStunden);
                SummeDauerJulInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerJulInStunden);
                SummeDauerAugInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerAugInStunden);
                SummeDauerSepInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerSepInStunden);
                SummeDauerOktInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerOktInStunden);
                SummeDauerNovInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerNovInStunden);
                SummeDauerDezInStunden = B1090_Stundenauswertung.LiefereNullFallsZahlNull(SummeDauerDezInStunden);
            }

            /// <summary>
            /// Returns the share as a fraction, not times 100: 1200 of 9600 minutes gives 0.125.
            /// Zero or missing values on either side give 0, which the callers then map to null.
            /// </summary>
            private static decimal LiefereInProzent(long? pDauerInMinuten, long? pDauerInMinutenZumVergleich)
            {
                // A negative numerator or denominator passes all four checks: -120 of 9,600
                // minutes gives -0.0125.
                if (!pDauerInMinuten.HasValue)
                {
                    return 0;
                }

                if (pDauerInMinuten == 0)
                {
                    return 0;
                }

                if (!pDauerInMinutenZumVergleich.HasValue)
                {
                    return 0;
                }

                if (pDauerInMinutenZumVergleich == 0)
                {
                    return 0;
                }

                // Both operands are cast to decimal before dividing, so integer division cannot
                // truncate the ratio to 0.
                return (decimal)pDauerInMinuten.Value / (decimal)pDauerInMinutenZumVergleich.Value;
            }

            /// <summary>
            /// Label of the row, set by the constructor or by initializers. It is left null on the
            /// flextime balance row.
            /// </summary>
            public string BezeichnungTätigkeit { get; set;}

            public List<TTimeService> Zeiteinträge { get; private set; }

            /// <summary>
            /// Yearly minute total; left null on the correction and balance rows, which have no
            /// yearly figure.
            /// </summary>
            public long? SummeDauerInMinuten { get; set; }

            public long? SummeDauerJanInMinuten { get; set; }

            public long? SummeDauerFebInMinuten { get; set; }

            public long? SummeDauerMärInMinuten { get; set; }

            public long? SummeDauerAprInMinuten { get; set; }

            public long? SummeDauerMaiInMinuten { get; set; }

            public long? SummeDauerJunInMinuten { get; set; }

            public long? SummeDauerJulInMinuten { get; set; }

            public long? SummeDauerAugInMinuten { get; set; }

            public long? SummeDauerSepInMinuten { get; set; }

            public long? SummeDauerOktInMinuten { get; set; }

            public long? SummeDauerNovInMinuten { get; set; }

            public long? SummeDauerDezInMinuten { get; set; }

            /// <summary>
            /// Hour fields are derived only in BildeZeitsummenInStunden. Changing a minute field
            /// afterwards does not update them, so conversion must run after the minutes are final.
            /// </summary>
            public long? SummeDauerInStunden { get; set; }

            public long? SummeDauerJanInStunden { get; set; }

            public long? SummeDauerFebInStunden { get; set; }

            public long? SummeDauerMärInStunden { get; set; }

            public long? SummeDauerAprInStunden { get; set; }

            public long? SummeDauerMaiInStunden { get; set; }

            public long? SummeDauerJunInStunden { get; set; }

            public long? SummeDauerJulInStunden { get; set; }

            public long? SummeDauerAugInStunden { get; set; }

            public long? SummeDauerSepInStunden { get; set; }

            public long? SummeDauerOktInStunden { get; set; }

            public long? SummeDauerNovInStunden { get; set; }

            public long? SummeDauerDezInStunden { get; set; }

            /// <summary>
            /// Percentage fields hold fractions, not values times 100, and are set only by the two
            /// Berechne methods. They stay null on rows for which neither method runs, and zero
            /// results are stored as null.
            /// </summary>
            public decimal? InProzentDerIstStundenGruppe { get; private set; }

            public decimal? InProzentDerIstStundenJan { get; private set; }

            public decimal? InProzentDerIstStundenFeb { get; private set; }

            public decimal? InProzentDerIstStundenMär { get; private set; }

            public decimal? InProzentDerIstStundenApr { get; private set; }

            public decimal? InProzentDerIstStundenMai { get; private set; }

            public decimal? InProzentDerIstStundenJun { get; private set; }

            public decimal? InProzentDerIstStundenJul { get; private set; }

            public decimal? InProzentDerIstStundenAug { get; private set; }

            public decimal? InProzentDerIstStundenSep { get; private set; }

            public decimal? InProzentDerIstStundenOkt { get; private set; }

            public decimal? InProzentDerIstStundenNov { get; private set; }

            public decimal? InProzentDerIstStundenDez { get; private set; }

            public decimal? InProzentDerSollStundenGruppe { get; private set; }

            public decimal? InProzentDerSollStundenJan { get; private set; }

            public decimal? InProzentDerSollStundenFeb { get; private set; }

            public decimal? InProzentDerSollStundenMär { get; private set; }

            public decimal? InProzentDerSollStundenApr { get; private set; }

            public decimal? InProzentDerSollStundenMai { get; private set; }

            public decimal? InProzentDerSollStundenJun { get; private set; }

            public decimal? InProzentDerSollStundenJul { get; private set; }

            public decimal? InProzentDerSollStundenAug { get; private set; }

            public decimal? InProzentDerSollStundenSep { get; private set; }

            public decimal? InProzentDerSollStundenOkt { get; private set; }

            public decimal? InProzentDerSollStundenNov { get; private set; }

            public decimal? InProzentDerSollStundenDez { get; private set; }

            #endregion Eigenschaften
        }

        #endregion Klasse ZeitenProMonat

        #region Klasse KostenProMonat

        /// <summary>
        /// One row of the cost-unit report: rounded net amounts of the external entries of one
        /// master activity, in total and per month.
        /// </summary>
        public class KostenProMonat
        {
            #region Eigenschaften
            public KostenProMonat Instanz { get { return this; } }

            /// <summary>
            /// Parameterless constructor; all amounts stay null.
            /// </summary>
            public KostenProMonat()
            {
            }

            /// <summary>
            /// Builds one cost row from the entries of one master activity. The rounded net amounts
            /// are summed per calendar month without checking the year.
            /// </summary>
            public KostenProMonat(string pTätigkeitsName, List<TTimeService> pZeiteinträge)
            {
                BezeichnungTätigkeit = pTätigkeitsName;
                Zeiteinträge = pZeiteinträge;
                // The total over all entries is kept even when it is zero, while monthly sums use
                // null for zero, so a total of 0 still prints but empty months do not.
                SummeNettobeträge = pZeiteinträge.Sum(x => x.NettoBetragGerundet);
                SummeNettobeträgeJan = LiefereSummeNettobeträge(Zeiteinträge, 1);
                SummeNettobeträgeFeb = LiefereSummeNettobeträge(Zeiteinträge, 2);
                SummeNettobeträgeMär = LiefereSummeNettobeträge(Zeiteinträge, 3);
                SummeNettobeträgeApr = LiefereSummeNettobeträge(Zeiteinträge, 4);
                SummeNettobeträgeMai = LiefereSummeNettobeträge(Zeiteinträge, 5);
                SummeNettobeträgeJun = LiefereSummeNettobeträge(Zeiteinträge, 6);
                SummeNettobeträgeJul = LiefereSummeNettobeträge(Zeiteinträge, 7);
                SummeNettobeträgeAug = LiefereSummeNettobeträge(Zeiteinträge, 8);
                SummeNettobeträgeSep = LiefereSummeNettobeträge(Zeiteinträge, 9);
                SummeNettobeträgeOkt = LiefereSummeNettobeträge(Zeiteinträge, 10);
                SummeNettobeträgeNov = LiefereSummeNettobeträge(Zeiteinträge, 11);
                SummeNettobeträgeDez = LiefereSummeNettobeträge(Zeiteinträge, 12);
            }

            /// <summary>
            /// One row per master activity, ordered by designation. Unlike ZeitenProMonat, no
            /// percentages are computed.
            /// </summary>
            public static List<KostenProMonat> ErzeugeBerichtsDaten(List<IGrouping<TMasterActivity, TTimeService>> pGruppierteZeitleistungen)
            {
                // A null master activity key throws when StrDesignation is read for sorting, just
                // as in the ZeitenProMonat overload.
                List<KostenProMonat> lListe = new List<KostenProMonat>();


                foreach (IGrouping<TMasterActivity, TTimeService> lZeitleistungenGruppe in pGruppierteZeitleistungen.OrderBy(x => x.Key.StrDesignation))
                {
                    KostenProMonat lZeitenProMonat = new KostenProMonat(lZeitleistungenGruppe.Key.StrDesignation, lZeitleistungenGruppe.ToList());
                    lListe.Add(lZeitenProMonat);
                }

                return lListe;
            }

            public string BezeichnungTätigkeit { get; set; }

            public List<TTimeService> Zeiteinträge { get; private set; }

            /// <summary>
            /// Yearly net total, which is never null after the constructor. Each monthly field is
            /// null when its sum is zero.
            /// </summary>
            public decimal? SummeNettobeträge { get; set; }

            public decimal? SummeNettobeträgeJan { get; set; }

            public decimal? SummeNettobeträgeFeb { get; set; }

            public decimal? SummeNettobeträgeMär { get; set; }

            public decimal? SummeNettobeträgeApr { get; set; }

            public decimal? SummeNettobeträgeMai { get; set; }

            public decimal? SummeNettobeträgeJun { get; set; }

            public decimal? SummeNettobeträgeJul { get; set; }

            public decimal? SummeNettobeträgeAug { get; set; }

            public decimal? SummeNettobeträgeSep { get; set; }

            public decimal? SummeNettobeträgeOkt { get; set; }

            public decimal? SummeNettobeträgeNov { get; set; }

            public decimal? SummeNettobeträgeDez { get; set; }

            #endregion Eigenschaften

            #region Methoden

            /// <summary>
            /// Months with a net sum of exactly zero return null; positive and negative amounts
            /// that cancel out also give null.
            /// </summary>
            private static decimal? LiefereSummeNettobeträge(List<TTimeService> pZeiteinträge, int pMonat)
            {
                // Only the month is compared, not the year, so this relies on the loaded entries
                // covering a single year.
                decimal lSummeNettobetrag = pZeiteinträge.Where(x => x.DatumOhneZeit.Month == pMonat).ToList().Sum(x => x.NettoBetragGerundet);
                if (lSummeNettobetrag == 0)
                {
                    return null;
                }

                return lSummeNettobetrag;
            }
            #endregion Methoden

        }

        #endregion Klasse KostenProMonat

        #region Worker

        #region Rundungen
        /// <summary>
        /// Math.Round on decimal rounds midpoints to even. The explicit decimal-to-long conversion
        /// throws OverflowException for results outside the long range.
        /// </summary>
        private static long LiefereGerundetNull(decimal pWert)
        {
            return (long)Math.Round(pWert, 0);
        }
        #endregion Rundungen

        #region Null falls Zahl null

        /// <summary>
        /// Null and zero both map to null, and any other value passes through, negative ones
        /// included: -3 stays -3, 0 becomes null.
        /// </summary>
        private static long? LiefereNullFallsZahlNull(long? pWert)
        {
            if (pWert == null)
            {
                return null;
            }

            if (pWert.Value == 0)
            {
                return null;
            }

            return pWert.Value;
        }

        /// <summary>
        /// The decimal overload compares numerically, so 0.00 also counts as zero and becomes null.
        /// </summary>
        private static decimal? LiefereNullFallsZahlNull(decimal? pWert)
        {
            if(pWert == null)
            {
                return null;
            }

            if (pWert.Value == 0)
            {
                return null;
            }

            return pWert.Value;
        }
        #endregion Null falls Zahl null

        #region Umrechnung
        /// <summary>
        /// Divides by 60 as decimal and rounds to whole hours with Math.Round's default banker's
        /// rounding: 90 min gives 1.5 and rounds to 2, 150 min gives 2.5 and rounds to 2, 210 min
        /// gives 3.5 and rounds to 4.
        /// </summary>
        private static long LiefereZeitInStunden(decimal pSummeDauerInMinuten)
        {
            return LiefereGerundetNull(pSummeDauerInMinuten / 60);
        }

        /// <summary>
        /// Null minutes count as zero, so this overload never returns null;
        /// BildeZeitsummenInStunden turns zero hours back into null only when asked to.
        /// </summary>
        private static long LiefereZeitInStunden(long? pSummeDauerInMinuten)
        {
            return LiefereZeitInStunden((decimal)(pSummeDauerInMinuten.GetValueOrDefault(0)));
        }
        #endregion Umrechnung

        #endregion Worker
    }
}
