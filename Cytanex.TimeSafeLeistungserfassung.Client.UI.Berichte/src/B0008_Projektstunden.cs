/*
 * Builds a printable report of the time booked on one project, broken down by project group.
 * SetzeDatenquelle(Filterkriterien) loads the project and all time entries matching the filter. It
 * then walks the project's group tree into a flat, depth-first list of Projektgruppe rows. Each
 * row holds per activity/employee totals and a cumulative time total. Everything else runs through
 * a BerichtDecorator that ErzeugeDecorator creates and that holds the context, criteria and
 * current row, so it must exist before Initialisiere, the data and dialog methods or any event
 * handler. At run time the handlers fill the header from the stored criteria, pass row fetching to
 * the decorator and cancel an empty report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Properties = Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// One object serves both as the ActiveReports section report with its layout and as the
    /// IBericht and IBerichtEreignisse implementation whose members drive it.
    /// </summary>
    public class B0008_Projektstunden : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// One printed row per project group. VerwendeteZeitInMinuten includes the time of all
        /// subgroups, while SummenProTätigkeitMitarbeiter holds only entries booked directly below
        /// this group.
        /// </summary>
        public class Projektgruppe :
            IZusätzlicheAttribute
        {
            public IProjektGruppe ProjektGruppe;
            /// <summary>
            /// Starts at 0 and is only filled by FügeGruppeZurListeHinzu, first with the group's
            /// own sum and then with each child's total added on.
            /// </summary>
            public long VerwendeteZeitInMinuten;
            /// <summary>
            /// Stays null after construction; FügeGruppeZurListeHinzu assigns a list, which may be
            /// empty but is never null.
            /// </summary>
            public List<SummeProTätigkeitMitarbeiter> SummenProTätigkeitMitarbeiter;
            public Projektgruppe Instanz => this;

            /// <summary>
            /// The group is stored without a check, and LiefereAttributWert dereferences it, so a
            /// null argument fails there.
            /// </summary>
            public Projektgruppe(IProjektGruppe pProjektGruppe)
            {
                ProjektGruppe = pProjektGruppe;
            }

            #region IZusätzlicheAttribute Members

            /// <summary>
            /// Attributes come from the project the group belongs to; a group without a project
            /// yields an empty attribute value instead of throwing.
            /// </summary>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                if (ProjektGruppe.Projekt == null)
                {
                    return new KeinAttributWert();
                }

                return ProjektGruppe.Projekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Goes through LiefereAttributWert, so a group without a project yields the formatted
            /// text of a KeinAttributWert.
            /// </summary>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }

        /// <summary>
        /// Total duration of one activity for one employee within one group. The derived properties
        /// read through Tätigkeit and Mitarbeiter, so both must be set before they are used.
        /// </summary>
        public class SummeProTätigkeitMitarbeiter
        {
            public TActivity Tätigkeit;
            public TEmployee Mitarbeiter;
            /// <summary>
            /// Sum of LDuration over all merged entries; for example, entries of 20 and 25 for the
            /// same activity and employee give 45.
            /// </summary>
            public long Summe;
            public SummeProTätigkeitMitarbeiter Instanz => this;

            public long TaetigkeitsID => Tätigkeit.ID;
            public string Taetigkeitsbezeichnung => Tätigkeit.StrDesignation;
            /// <summary>
            /// The group is taken from the activity's structure parent, not from the Projektgruppe
            /// that owns this row.
            /// </summary>
            public IProjektGruppe Gruppe => Tätigkeit.Struktur().TStructureParent;
            /// <summary>
            /// Reads through Gruppe, so it follows the activity's structure parent as well.
            /// </summary>
            public string GruppenBezeichnung => Gruppe.StrDesignation;
            public string MitarbeiterName => Mitarbeiter.GanzerName;
        }

        public IEnumerable<SummeProTätigkeitMitarbeiter> mSummenProTätigkeitMitarbeiter;
        public B0008_Projektstunden mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs; the members below use it without checking, apart from
        /// Initialisiere.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private Label mLabelReportTitel;
        private Picture mKundenlogo;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Line mLineSeitenFuss;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelAnteil;
        private Line mLineSpaltenüberschriften;
        private Label mLabelKunde;
        private Label mLabelProjekt;
        private TextBox mTextBoxProjekt;
        private TextBox mTextBoxKunde;
        private Line mLineBerichtKopf;
        private Label mLabelVerwendet;
        private TextBox mTextBoxProjektGruppe;
        private TextBox mTextBoxVerwendet;
        private TextBox mTextBoxAnteilProjektGruppe;
        private SubReport mSubReportControl;
        private Label mLabelTitelZeitraum;
        private TextBox mTextBoxZeitraum;

        public B0008_Projektstunden()
        {
            InitializeComponent();
            // Points at itself so event handlers can reach the decorator through mReport.
            mReport = this;
        }

        #region IBerichtDruck Members

        public Bitmap SymbolKlein => Properties.Resources.bericht_projekt_16;
        public Bitmap SymbolGross => Properties.Resources.bericht_projekt_32;
        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IBericht Members

        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Each call replaces the decorator, so criteria and the current row held by an earlier one
        /// are no longer used.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must run first; every other member here dereferences mDecorator without
        /// a check.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike Initialisiere there is no null check, so calling this before ErzeugeDecorator
        /// throws a NullReferenceException.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Only the presence of the project key is tested, not its value; on failure the user sees
        /// an info message before false is returned.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                Meldungen.ZeigeInfoMeldung(Properties.Strings.FilterkriterienKeinProjektSelektiert);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rights are only checked once a project is selected; a missing project already returns
        /// false with its own message, so only one message is shown.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            if (PrüfeFilterkriterien(pFilterkriterien))
            {
                // The right is checked against the project object stored under the project
                // criterion, via the logged-in user in the decorator's context.
                if (!Decorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(pFilterkriterien[FilterkriteriumArt.Projekt].Projekt))
                {
                    Meldungen.ZeigeInfoMeldung(Properties.Strings.BerichtProjektleistungenFehlendeBerechtigung);
                    return false;
                }
                return true;
            }

            return false;
        }

        #region Anzuzeigende Daten festlegen

        public IList DatenQuelle
        {
            // The as cast gives null when no data source is set or when it is not an IList.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// A null element gives an empty list rather than a list holding null.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            List<T> lListe = new List<T>();

            if (pElement != null)
            {
                lListe.Add(pElement);
            }

            DataSource = lListe;
        }

        /// <summary>
        /// Unlike the single-element overload, a null argument is not turned into an empty list but
        /// passed through unchanged.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The criteria stored here are the ones BerichtEreignis_ReportStart later reads for the
        /// customer, project and period texts.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // The project is looked up by the numeric ID stored under the project criterion;
            // PrüfeFilterkriterien has to have ensured that key exists, otherwise the indexer is
            // reached without it.
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl);

            // Filled in depth-first order by FügeGruppeZurListeHinzu, starting with the project
            // itself as the root group.
            List<Projektgruppe> lListe = new List<Projektgruppe>();

            // An unknown project ID leaves the list empty; the report then gets no data and is
            // cancelled in the NoData handler.
            if (lProjekt != null)
            {
                // All time entries for the filter are loaded once and shared by every level of the
                // recursion instead of being queried per group.
                List<TTimeService> lZeiteinträge =
                    BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);

                FügeGruppeZurListeHinzu(lProjekt, lListe, lZeiteinträge);
            }

            // The explicit type argument matters: without it the generic single-element overload
            // would match the list as one element and wrap it in a second list.
            SetzeDatenquelle<Projektgruppe>(lListe);
        }

        /// <summary>
        /// Returns the row it created so the caller can add that row's cumulative total to its own;
        /// the recursion is as deep as the group tree.
        /// </summary>
        private Projektgruppe FügeGruppeZurListeHinzu(IProjektGruppe pGruppe, List<Projektgruppe> pListe, List<TTimeService> pZeiteinträge)
        {
            // A row is made for every group, even one with no matching entries, which then shows a
            // total of 0.
            Projektgruppe lProjektgruppe = new Projektgruppe(pGruppe);
            // The group is added before its subgroups are visited, which keeps a parent printed
            // above its children.
            pListe.Add(lProjektgruppe);

            // Only time entries whose own structure's parent is exactly this group count here;
            // entries on deeper subgroups are summed by the recursive calls and added below.
            // Entries with the same activity and employee merge into one row, since the anonymous
            // type key compares both members by value.
            lProjektgruppe.SummenProTätigkeitMitarbeiter = pZeiteinträge
                                                .Where(lZeiteintrag => lZeiteintrag.TStructure.TStructureParent.Equals(pGruppe.Struktur()))
                                                .GroupBy(lZeiteintrag => new { lZeiteintrag.TActivity, lZeiteintrag.Mitarbeiter })
                                                .Select(
                                                    lGruppierteListe =>
                                                    new SummeProTätigkeitMitarbeiter
                                                    {
                                                        Tätigkeit = lGruppierteListe.Key.TActivity,
                                                        Mitarbeiter = lGruppierteListe.Key.Mitarbeiter,
                                                        Summe = lGruppierteListe.Sum(
                                                            x => x.LDuration)
                                                    })
                                                .ToList();

            // This is the group's own time only, before any subgroup totals are added. With no
            // matching entries the list is empty and the sum is 0, never null.
            lProjektgruppe.VerwendeteZeitInMinuten = lProjektgruppe.SummenProTätigkeitMitarbeiter.Sum(x => x.Summe);

            // Recursion adds each subgroup right after its parent, so the flat list reads depth
            // first in display order: sort index, then designation. Example: parent with 30
            // minutes of its own and children with 45 and 15 gives the parent 90.
            foreach (IProjektGruppe lUntergruppe in pGruppe._Untergruppen().OrderBy(lUntergruppe => lUntergruppe._LSortIndex).ThenBy(lUntergruppe => lUntergruppe.StrDesignation).ToList())
            {
                Projektgruppe lKind = FügeGruppeZurListeHinzu(lUntergruppe, pListe, pZeiteinträge);
                // The child's total already includes all its descendants, so adding only direct
                // children counts each entry once: a grandchild with 10 and a child with 5 of its
                // own give the child 15, which is added to the parent.
                lProjektgruppe.VerwendeteZeitInMinuten += lKind.VerwendeteZeitInMinuten;
            }

            return lProjektgruppe;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Type.Equals compares the exact type, so a type derived from TProject is not
            // accepted.
            return typeof (TProject).Equals(pObjektTyp);
        }

        #endregion

        #region Sonstige Eigenschaften

        public bool IstVorschauVerfügbar => true;
        public bool LayoutImportExportMöglich => true;
        public bool IstHauptbericht => true;
        /// <summary>
        /// Rows handed to the report are Projektgruppe objects, while the object the report is
        /// opened for is a TProject.
        /// </summary>
        public Type DatenquelleTyp => typeof (Projektgruppe);
        public Type DatenquelleTypBasis => typeof (TProject);

        /// <summary>
        /// Opens the filter dialog with a fresh, empty set of criteria.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The criteria are stored before the dialog is built because the filter logic is handed
        /// the decorator's criteria object.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog once ShowDialog returns.
            using (FilterDialogBasis lDialog = new FilterDialogKundeProjektOptionalVonBis())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;

                // The logic receives the decorator's criteria object, which is the one just
                // assigned above.
                IFilterControlsLogik lLogik =
                    new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);

                lDialog.FilterControlsLogik = lLogik;
                lDialog.LadeDaten();

                // Blocks until the user closes the modal dialog.
                lDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar => true;
        public bool HatBenutzerGenügendRechte => true;
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Projekt);
        public bool IstIndividuell => false;

        #endregion

        #endregion

        #region IBerichtEreignisse Members

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Cleared at start so that no row left from an earlier run is treated as current.
            mDecorator.AktuellerDatensatz = null;
            // Controls are addressed by section name and control name through the decorator; the
            // logo comes from the system settings in the context.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // The footer text is built from the context by the static BildeBerichtFussText helper.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Standardmässig: Setze Angaben zum Projekt.
            TProject lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
            // LiefereWert returns the supplied null default when no project criterion is present,
            // which leads to the dash placeholders.
            if (lProjekt == null)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
            }
            else
            {
                // Assumes every project has a customer; a project without one fails here.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);
                // The currency is only set when a project is present; without one the decorator
                // keeps whatever currency it already had.
                mDecorator.Währung = lProjekt.TMasterCurrency;
            }

            // The period text is set whether or not a project is present.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        }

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
            // ReSharper disable RedundantAssignment
            Projektgruppe lProjektGruppeListenDaten = ((Projektgruppe)mReport.Decorator.AktuellerDatensatz);
            // ReSharper restore RedundantAssignment
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Row advancing is handed to the decorator, which sets AktuellerDatensatz for the detail
        /// events.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Cancelling on no data means an empty list produces no document instead of a blank page.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Only forwards to the base class; no extra resources are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Builds all sections and controls. Only mTextBoxProjektGruppe has a DataField, the two
        /// other detail text boxes have none, and the subreport starts without a report. The column
        /// heading group header repeats on every page. The sections are added in print order:
        /// report header, page header, column headings, detail, group footer, page footer, report
        /// footer. The page is A4 portrait, given in inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0008_Projektstunden));
            this.mTextBoxProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnteilProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelAnteil = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnteilProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAnteil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProjektGruppe
            // 
            this.mTextBoxProjektGruppe.CanShrink = true;
            this.mTextBoxProjektGruppe.DataField = "BezeichnungMitGruppen";
            resources.ApplyResources(this.mTextBoxProjektGruppe, "mTextBoxProjektGruppe");
            this.mTextBoxProjektGruppe.Name = "mTextBoxProjektGruppe";
            // 
            // mTextBoxVerwendet
            // 
            this.mTextBoxVerwendet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerwendet, "mTextBoxVerwendet");
            this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
            // 
            // mTextBoxAnteilProjektGruppe
            // 
            this.mTextBoxAnteilProjektGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAnteilProjektGruppe, "mTextBoxAnteilProjektGruppe");
            this.mTextBoxAnteilProjektGruppe.Name = "mTextBoxAnteilProjektGruppe";
            // 
            // mSubReportControl
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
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
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 1.220473F;
            this.mLineBerichtKopf.Y2 = 1.220473F;
            // 
            // mLabelTitelZeitraum
            // 
            resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
            this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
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
            // mLabelAnteil
            // 
            resources.ApplyResources(this.mLabelAnteil, "mLabelAnteil");
            this.mLabelAnteil.Name = "mLabelAnteil";
            // 
            // mLabelVerwendet
            // 
            resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
            this.mLabelVerwendet.Name = "mLabelVerwendet";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.692914F;
            this.mLineSpaltenüberschriften.Y1 = 0.2F;
            this.mLineSpaltenüberschriften.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektGruppe,
            this.mTextBoxVerwendet,
            this.mTextBoxAnteilProjektGruppe,
            this.mSubReportControl});
            this.Detail.Height = 0.6382874F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelTitelZeitraum,
            this.mTextBoxZeitraum});
            this.BerichtKopf.Height = 1.405429F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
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
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelAnteil,
            this.mLabelVerwendet,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2604165F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0008_Projektstunden
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.771654F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnteilProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAnteil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        /// <summary>
        /// An explicit interface implementation, so callers holding an IBericht start the
        /// ActiveReports run of this section report.
        /// </summary>
        void IBericht.Run()
        {
        	base.Run();
        }
        
        /// <summary>
        /// Same forwarding as above, passing syncDocument on to the base Run overload unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
        	base.Run(syncDocument);
        }
        #endregion
    }
}
