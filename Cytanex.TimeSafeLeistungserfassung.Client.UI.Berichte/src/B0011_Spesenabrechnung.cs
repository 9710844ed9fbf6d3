/*
 * Builds an ActiveReports section report of expense entries for one employee, showing them in a
 * subreport inside a group header. The caller creates the decorator with ErzeugeDecorator first,
 * because Initialisiere, ReInitialisiere, the report events, SetzeDatenquelle and ZeigeAnMitFilter
 * all use it. ZeigeAnMitFilter adjusts the passed criteria to the user's read rights and then
 * shows a modal filter dialog with status, grouping and employee choices. SetzeDatenquelle turns
 * the employee criterion into a one-row list as the main data source. At report start the
 * subreport receives the expense entries matching the decorator's criteria, sorted by employee and
 * date.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

using Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Common;


using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Implements IBericht for the report's metadata and IBerichtEreignisse for the section hooks.
    /// Of those hooks, only ReportStart and FetchData do any work here. The layout itself comes
    /// entirely from InitializeComponent.
    /// </summary>
    public class B0011_Spesenabrechnung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Public self-reference. It is assigned in the constructor, so after construction it
        /// always equals this.
        /// </summary>
        public B0011_Spesenabrechnung mReport;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. It carries the context and filter criteria that
        /// almost every member here reads.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Only written at report start, where it is reset to null. No other member of this class
        /// assigns it.
        /// </summary>
        public TExpenseService mAktuellerDatensatz;

        private PageHeader SeitenKopf;
        private Detail Detail;
        private PageFooter SeitenFuss;
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Label mLabelReportTitel;
        private Picture mKundenlogo;
        private Label mLabelZeitraum;
        private Line mLineSeitenFuss;
        private GroupHeader GruppenKopfUnterbericht;
        private GroupFooter GruppenFussUnterbericht;
        private TextBox mTextBoxZeitraum;
        private Line mLineBerichtKopf;
        /// <summary>
        /// Sits in GruppenKopfUnterbericht. Its ReportName and data source are set at report start,
        /// not in the designer code.
        /// </summary>
        public SubReport mSubReportSpesenleistungen;

        public B0011_Spesenabrechnung()
        {
            // Creates the sections and controls, so their Name values exist before the decorator
            // or the events look them up.
            InitializeComponent();
            // Self-reference set after the designer components exist.
            mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.spesen_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.spesen_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always throws, matching ExcelExportIstMöglich returning false.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator {
            get { return mDecorator; }
        }

        /// <summary>
        /// Replaces any earlier decorator. Initialisiere and the event handlers use whichever one
        /// was created last.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called first. Without a decorator this throws.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Passes this report, so the decorator can reach the sections and controls whose names
            // the event handlers later use.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Needs the decorator from ErzeugeDecorator. It has no null check of its own.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #region -------------------------------------------------------------------- BERICHTEREIGNISSE

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the record from a previous run so a rerun does not start with stale data.
            mAktuellerDatensatz = null;
            // Logo and footer text are set at report start from the context, so they follow the
            // current system settings on each run.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            // The period text is built from the decorator's criteria. They must therefore be set,
            // through SetzeDatenquelle or ZeigeAnMitFilter, before the report runs.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            // Unterbericht Spesenleistungen (B0011_01, nach Mitarbeiter gruppiert): die Speseneinträge der Filterkriterien, je Mitarbeiter nach Datum.
            mSubReportSpesenleistungen.ReportName = typeof(B0011_01_Spesenabrechnung).Name;
            // Because of the null-conditional call, the expense query is not run at all if
            // ErzeugeUnterbericht returns null. Example ordering: entries (employee 2, 3 Mar),
            // (employee 1, 5 Mar) and (employee 1, 1 Mar) come out as employee 1 on 1 Mar,
            // employee 1 on 5 Mar, then employee 2 on 3 Mar.
            mDecorator.ErzeugeUnterbericht(mSubReportSpesenleistungen)?.SetzeDatenquelle<TExpenseService>(
                BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, Daten.Interfaces.IncludeTabelle.ALLE).OrderBy(x => x.MitarbeiterID).ThenBy(x => x.Datum).ToList());
        }

        /// <summary>
        /// Left empty, like the other format and NoData hooks below; none of these sections is
        /// formatted in code.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        { }

        public void BerichtEreignis_SeitenKopf_Format()
        { }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        { }

        public void BerichtEreignis_DetailFormat()
        { }

        public void BerichtEreignis_GruppenFussDatum_Format()
        { }

        public void BerichtEreignis_SeitenFuss_Format()
        { }

        public void BerichtEreignis_BerichtFuss_Format()
        { }

        /// <summary>
        /// Row fetching is delegated entirely to the decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The EOF flag is passed through unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        { }

        #endregion

        #region --------------------------------------------------------------------------------------------

        /// <summary>
        /// No criteria check is done for this report; any criteria set, including an empty one, is
        /// accepted.
        /// </summary>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Always grants permission. Read rights are enforced instead by adjusting the criteria in
        /// ErgänzeFilterkriterienVorgaben and by the read-only dialog controls.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Returns null when the data source is not an IList, for example after SetzeDatenquelle
        /// was given a single element.
        /// </summary>
        public IList DatenQuelle
        {
            get { return (this.DataSource as IList); }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Both generic overloads store their argument unchanged in DataSource. Only a list, and
        /// not a single element, can later be read back through DatenQuelle.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// The report's rows are employees, so the employee ID from the criteria is resolved to a
        /// one-item list. Without the Mitarbeiter_VonBis key the data source is left unchanged.
        /// </summary>
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The criteria are stored before the employee lookup, so report start sees them even
            // when the employee key is missing.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Dem Bericht ist für die Daten eine Mitarbeiter-ID zu übergeben.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter_VonBis))
            {
                var lMitarbeiterListe = new System.Collections.Generic.List<TEmployee>();
                // The Zahl of this criterion is taken as the employee ID.
                var lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter_VonBis].Zahl);
                lMitarbeiterListe.Add(lMitarbeiter);
                // Either generic overload leaves this one-item list as DataSource, so the report
                // runs once for the chosen employee.
                this.SetzeDatenquelle(lMitarbeiterListe);
            }
        }

        /// <summary>
        /// Only employee objects can open this report, matching DatenquelleTyp.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares exact types, so a type derived from TEmployee is rejected as well.
            return (pObjektTyp.Equals(typeof(TEmployee)));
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
            get { return typeof(TEmployee); }
        }

        /// <summary>
        /// Each employee row is expanded to expense entries, the type shown in the subreport.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TExpenseService); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // An empty, non-null criteria set makes lSpesensatzNeu false in the overload below. As
            // a result the status combo box preselects Offene.
            ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        /// <summary>
        /// Prepares the criteria, wires the filter logic to the dialog, fills the status and
        /// grouping lists, applies read-only rules from the user's rights, loads the controls and
        /// shows the dialog modally.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Must be evaluated before ErgänzeFilterkriterienVorgaben runs, because that call
            // always adds an entry to a non-null set and would make Count greater than zero every
            // time. Only criteria handed in by the caller count here.
            var lSpesensatzNeu = ((pFilterkriterien != null) && (pFilterkriterien.Count > 0));
            // Works on the caller's object, so the added date and any replaced employee remain in
            // the caller's set.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

            // Set before FilterControlsStandardLogik is built on the next lines, because that
            // logic is given these criteria.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The dialog is disposed once ShowDialog returns.
            using (var lFilterDialog = new FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);

                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // Hidden criteria, set to true, that mark the period as having only a start and
                // only an end, for the filter logic.
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.DatumZeitraum_NurBeginn, new Filterkriterium(true));
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.DatumZeitraum_NurEnde, new Filterkriterium(true));

                var lInterneAbrechnungsstatusListe = new System.Collections.Generic.List<InternerAbrechnungsStatus>();

                // Starts as Alle; the else branch below may replace it with Offene.
                var lVorgabeStatus = new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.ID_Alle);

                lInterneAbrechnungsstatusListe.Add(lVorgabeStatus);

                // The list always holds Alle, Offene, Verrechnet in that order. Only the
                // preselected entry differs: with caller criteria it stays Alle, without them it
                // becomes Offene.
                if (lSpesensatzNeu)
                {
                    lInterneAbrechnungsstatusListe.Add(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.ID_Offene));
                }
                else
                {
                    lVorgabeStatus = new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.ID_Offene);
                    lInterneAbrechnungsstatusListe.Add(lVorgabeStatus);
                }

                lInterneAbrechnungsstatusListe.Add(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.ID_Verrechnet));

                // The dialog's indexer returns the control for a criterion kind. It is cast to a
                // combo box to reach its data source and preselection.
                var lStatus = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.AbrechnungsStatus];
                lStatus._Datenquelle = lInterneAbrechnungsstatusListe;

                // Stays 0 only when no status criterion exists; in that case it is not read.
                var lFilterkriteriumZahl = 0;

                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.AbrechnungsStatus))
                {

                    // Example: a stored Zahl equal to ID_Offene selects the Offene entry in the
                    // list built above.
                    lFilterkriteriumZahl =
                        ((Filterkriterium)mDecorator.Filterkriterien[FilterkriteriumArt.AbrechnungsStatus]).Zahl;
                    

                    // Looks up the stored number among the three listed status IDs. If none
                    // matches, FirstOrDefault yields null and the criterion wraps null instead of
                    // falling back to lVorgabeStatus.
                    lStatus._Filterkriterium = new Filterkriterium(
                        (from x in lInterneAbrechnungsstatusListe
                         where x.ID == lFilterkriteriumZahl
                         select x).FirstOrDefault());
                }
                else
                {
                    // No stored status: preselect the default chosen above, either Alle or Offene.
                    lStatus._Filterkriterium = new Filterkriterium(lVorgabeStatus);
                }

                // Only two groupings are offered, by employee and by service date, in that order.
                var lGruppierungsListe = new System.Collections.Generic.List<BerichtGruppierung>() { new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter), new BerichtGruppierung(BerichtGruppierung.Konstanten.Leistungsdatum) };

                ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Gruppierung])._Datenquelle = lGruppierungsListe;

                // Users limited to their own entries get a read-only employee choice without the
                // "all" option. The related inclusion and organisational unit filters are
                // read-only too, so they cannot widen the selection.
                if (Decorator.Kontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen)
                {
                    // This is the same combo box whose criterion ErgänzeFilterkriterienVorgaben
                    // may have reset to the user's own ID.
                    var lControl = ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mitarbeiter_VonBis]);
                    lControl._OptionAlle = false;
                    lControl._Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mitarbeiter_InkludiertZeitraumBis]).
                        _Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mitarbeiter_UnterOrganisationseinheit]).
                        _Schreibgeschützt = true;
                }
                else
                {
                    // Users who may not read others' data keep the employee choice but cannot
                    // filter by organisational unit.
                    if (!Decorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                    {
                        ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mitarbeiter_UnterOrganisationseinheit])
                            ._Schreibgeschützt = true;
                    }
                }

                // Runs after all data sources, preselections and read-only flags are set, so the
                // controls load in their final state.
                lFilterDialog.LadeDaten();

                // Modal; control returns here only after the user closes the dialog.
                lFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Adjusts the criteria in place before the dialog sees them. A null set is left untouched.
        /// An inclusion start date of today is always added first, and an employee or
        /// organisational unit the signed-in user may not read is replaced by that user's own ID.
        /// </summary>
        private void ErgänzeFilterkriterienVorgaben(ref Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien != null)
            {
                // Added before the read checks below, so it is present whether or not the employee
                // or unit is replaced.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter_InkludiertZeitraumVon, new Filterkriterium(DateTime.Today));

                // Prüfen, ob der aktuelle Anwender den Zugriff auf den ausgewählten Mitarbeiter hat.

                // Mitarbeiter
                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter_VonBis))
                {
                    // The Zahl of this criterion is read as an employee ID, the same way
                    // SetzeDatenquelle reads it.
                    var lMitarbeiterID = pFilterkriterien[FilterkriteriumArt.Mitarbeiter_VonBis].Zahl;
                    var lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID);

                    // The check uses the loaded employee object, not only the ID.
                    if (!Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(lMitarbeiter))
                    {
                        // Removed before re-adding so the key holds the signed-in user's ID rather
                        // than the unreadable employee.
                        pFilterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter_VonBis);
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter_VonBis,
                            new Filterkriterium(Decorator.Kontext.AngemeldeterBenutzer.ID));
                    }
                }

                // Organisationseinheit
                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter_UnterOrganisationseinheit))
                {
                    // The Zahl of this criterion is read as the organisational unit's ID.
                    var lOrganisationseinheitID = pFilterkriterien[FilterkriteriumArt.Mitarbeiter_UnterOrganisationseinheit].Zahl;
                    var lOrganisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrganisationseinheitID);

                    if (!Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(lOrganisationseinheit))
                    {
                        // The unreadable organisational unit is dropped and the employee filter is
                        // set to the signed-in user.
                        pFilterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter_UnterOrganisationseinheit);
                        // Runs after the employee check, so the employee value set here is not
                        // checked again.
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter_VonBis, new Filterkriterium(Decorator.Kontext.AngemeldeterBenutzer.ID));
                    }
                }
            }
        }

        /// <summary>
        /// This property and the ones below are fixed. The report counts for every program variant,
        /// requires no extra rights, is of the standard type and is not individual.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        #endregion

        #region Active Reports Designer generierter Code
        /// <summary>
        /// Only forwards to the base class; no resources of its own are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        /// <summary>
        /// Designer layout: the sections are added in the order report header, page header,
        /// subreport group header, detail, group footer, page footer, report footer. The page
        /// header, detail and group footer have zero height, and the report footer is hidden. The
        /// page is A4 in landscape, and control texts and positions come largely from the resource
        /// file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0011_Spesenabrechnung));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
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
            this.mLineSeitenFuss.X2 = 7.086618F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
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
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.704331F;
            this.mLineBerichtKopf.Y1 = 0.9492126F;
            this.mLineBerichtKopf.Y2 = 0.9492127F;
            // 
            // mSubReportSpesenleistungen
            // 
            this.mSubReportSpesenleistungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportSpesenleistungen, "mSubReportSpesenleistungen");
            this.mSubReportSpesenleistungen.Name = "mSubReportSpesenleistungen";
            this.mSubReportSpesenleistungen.Report = null;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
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
            this.mTextBoxZeitraum,
            this.mLineBerichtKopf});
            this.BerichtKopf.Height = 1.009596F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanGrow = false;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportSpesenleistungen});
            this.GruppenKopfUnterbericht.Height = 0.6666666F;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B0011_Spesenabrechnung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.20833F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        /// <summary>
        /// Explicit IBericht implementation that maps the interface call onto SectionReport.Run.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Forwards syncDocument unchanged to the matching SectionReport.Run overload.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion
    }
}
