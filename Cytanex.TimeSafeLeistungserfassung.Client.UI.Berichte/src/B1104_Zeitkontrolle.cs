/*
 * Builds a section report whose single record holds a flat, depth-first list of project groups
 * with their time entries, printed through a B1104_01_Zeitkontrolle subreport in the detail
 * section. ErzeugeDecorator must run first, because the decorator holds the context, filter
 * criteria and current record that the later steps read. SetzeDatenquelle(Filterkriterien) queries
 * the projects, loads each project's time entries once and flattens its group tree recursively,
 * each group collecting the entries of its whole subtree. At report start the first record becomes
 * current, and the detail step hands its group list to the subreport.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.PageReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1104_Zeitkontrolle : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Carries no data of its own besides Projektdaten, which DetailFormat reads after casting
        /// AktuellerDatensatz to this type.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Returns the same object.
            /// </summary>
            public BerichtsDaten Instanz { get { return this; } }

            /// <summary>
            /// Entries are in depth-first order, and each entry's Zeitleistungen already include
            /// those of all its descendants, so a time entry can appear under a group and under
            /// each of its ancestors.
            /// </summary>
            public List<B1104_01_Zeitkontrolle.BerichtsDaten> Projektdaten { get; set; }

        }
        
        #region IBericht Member

        /// <summary>
        /// Von IBericht
        /// </summary>
        public bool WurdeLinieBerichtkopfVerschoben { get; set; }
        #endregion


        public B1104_Zeitkontrolle mReport;
        /// <summary>
        /// Set only by ErzeugeDecorator, and every later step reads context, filter criteria or
        /// current record from it; ReInitialisiere, SetzeDatenquelle(Filterkriterien), ReportStart
        /// and ZeigeAnMitFilter assume it is already set.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// The count is queried from the business layer on every read; nothing is cached in this
        /// class.
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            // The client name is shown only when more than one client setting exists.
            get { return Geschäftslogik.BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; }
        }
        /// <summary>
        /// Defaults to Projektbezeichnung and changes only when the criteria carry
        /// SortierungBerichte. Group order in the flattened list comes from _LSortIndex and
        /// StrDesignation, not from this value.
        /// </summary>
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.Projektbezeichnung;

        public B1104_Zeitkontrolle()
        {
            // InitializeComponent runs first, because the event handlers use the section and
            // control fields it creates and the Name values it assigns.
            InitializeComponent();
            // mReport always refers to this instance.
            mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein { get { return Properties.Resources.bericht_statistik_16; } }
        public System.Drawing.Bitmap SymbolGross { get { return Properties.Resources.bericht_statistik_32; } }
        
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            // Always throws. ExcelExportIstMöglich returns false so callers can check before
            // calling.
            throw new NotSupportedException();
        }
        #region IBericht Members

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // A second call replaces the decorator, so criteria and the current record stored on
            // the earlier one are no longer reachable from this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere. Otherwise there is no
            // decorator to initialise.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Assumes ErzeugeDecorator has already run, because mDecorator is not checked here.
            mDecorator.Reinitialisiere();
        }

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // An empty or non-list data source leaves AktuellerDatensatz null. Otherwise the first
            // record is used.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
                mDecorator.AktuellerDatensatz = null;
            else
                mDecorator.AktuellerDatensatz = DatenQuelle[0];

            // These run after the current record is set, on the report header and page footer
            // controls looked up by name.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// The empty handlers leave their sections to the layout built in InitializeComponent; only
        /// ReportStart and DetailFormat act on the data.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {

        }

        /// <summary>
        /// The detail's sub report prints one line per project group (B1104_01_Zeitkontrolle) from the
        /// record's Projektdaten.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The subreport is identified by the type name of B1104_01_Zeitkontrolle, set before
            // ErzeugeUnterbericht is asked to create it.
            mSubReportControl1.ReportName = typeof(B1104_01_Zeitkontrolle).Name;
            // With the single record bound by SetzeDatenquelle(Filterkriterien), the detail
            // section formats once and the subreport receives every flattened group row. The ?.
            // skips binding when ErzeugeUnterbericht returns null; the cast expects
            // AktuellerDatensatz to be the BerichtsDaten chosen in ReportStart.
            mDecorator.ErzeugeUnterbericht(mSubReportControl1)?.SetzeDatenquelle<B1104_01_Zeitkontrolle.BerichtsDaten>(((BerichtsDaten)mDecorator.AktuellerDatensatz).Projektdaten);
        }

        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {

        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
        }

        public void BerichtEreignis_NoData()
        {
        }
        /// <summary>
        /// Both checks accept any criteria, so neither ever blocks the report.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) { return true; }
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { return true; }

        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            // Reading returns null when DataSource is not an IList.
            set { DataSource = value; }
        }

        /// <summary>
        /// Binds one object as is; DatenQuelle then returns null unless that object is itself an
        /// IList, and ReportStart treats that as no data.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }
        /// <summary>
        /// SetzeDatenquelle(Filterkriterien) calls this twice when an organisational unit is given;
        /// the second binding replaces the first.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }
        #endregion

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator first, because the steps below, including
            // SetzeDatenquelle123, read them from mDecorator.Filterkriterien rather than from the
            // parameter.
            mDecorator.Filterkriterien = pFilterkriterien;
            // When an organisational unit is given, it is loaded by the number stored in the
            // criterion and bound as a one-element list.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LeistungserfassungKontrolleOrganisationsbedingteEinschraenkung))
            {
                var organisationseinheiten = new List<TDepartment>();
                var organisationseinheit = Geschäftslogik.BcOrganisationseinheit.Liefere(
                    mDecorator.Kontext,
                    mDecorator.Filterkriterien[FilterkriteriumArt.LeistungserfassungKontrolleOrganisationsbedingteEinschraenkung].Zahl);
                organisationseinheiten.Add(organisationseinheit);

                this.SetzeDatenquelle(organisationseinheiten);

            }
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.SortierungBerichte))
            {
                var kriteriumSortierung = mDecorator.Filterkriterien[FilterkriteriumArt.SortierungBerichte];
                // The stored number is cast directly to the enum. An unknown value passes
                // unchanged.
                SortiertNach = (BerichtSortierung.Konstanten) kriteriumSortierung.Zahl;
            }


            // The report is bound to a list with exactly one BerichtsDaten. Its Projektdaten holds
            // the flattened rows, so the main report renders a single record.
            var lBerichtAPListe = new List<BerichtsDaten>();

            // The argument is the same criteria object stored above; the method itself reads
            // mDecorator.Filterkriterien.
            var lAPErgebnisliste = SetzeDatenquelle123(mDecorator.Filterkriterien);
            var lBerichtsDaten = new BerichtsDaten();
            lBerichtsDaten.Projektdaten = lAPErgebnisliste;

            lBerichtAPListe.Add(lBerichtsDaten);

            // This call replaces whatever DataSource was set earlier in this method.
            this.SetzeDatenquelle<BerichtsDaten>(lBerichtAPListe);
        }
        /// <summary>
        /// Builds one flat list over all projects the filter returns. Each project contributes its
        /// whole ordered subtree.
        /// </summary>
        public List<B1104_01_Zeitkontrolle.BerichtsDaten> SetzeDatenquelle123(Filterkriterien pFilterkriterien)
        {
            // Projects keep the order in which BcProjekt.Liefere returns them; only the groups
            // below a project are sorted.
            var returnListe = new List<B1104_01_Zeitkontrolle.BerichtsDaten>();

            foreach (var lProjekt in Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.Projekt))
            {
                // Collects one project's subtree before it is appended, so rows of different
                // projects never interleave.
                var lBerichtsdaten = new List<B1104_01_Zeitkontrolle.BerichtsDaten>();

                // The time-entry criteria hold only the project selection. The report-level filter
                // criteria are not passed on to the time-entry query.
                var lZeitkrit = Filterkriterien.LeereListe;
                // Each project gets its own query filtered by its ID, e.g. two projects P1 and P2
                // mean two time-entry queries.
                lZeitkrit.FügeHinzu(FilterkriteriumArt.Projektauswahl, lProjekt.ID);
                // Time entries are loaded once per project and shared by the whole recursion for
                // that project.
                var lZeitleistungen = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, lZeitkrit, IncludeTabelle.ALLE);


                // The project is the root group. Its returned entry is not needed here because it
                // is already the first element of lBerichtsdaten.
                FügeGruppeZurListeHinzu(lProjekt, lBerichtsdaten, lZeitleistungen);

                returnListe.AddRange(lBerichtsdaten);
            }

            return returnListe;
        }

        /// <summary>
        /// Adds the group to the flat list first and then its subgroups, depth first. The list
        /// order is therefore parent, then each child subtree, e.g. P, A, A1, B. Returns the
        /// group's entry so the caller can merge its time entries.
        /// </summary>
        private B1104_01_Zeitkontrolle.BerichtsDaten FügeGruppeZurListeHinzu(IProjektGruppe pGruppe, List<B1104_01_Zeitkontrolle.BerichtsDaten> pBerichtsDaten, List<TTimeService> pZeitleistungen)
        {
            // Each call adds exactly one entry, so the list gets one entry per group of the tree.
            var lBerichtsdaten = new B1104_01_Zeitkontrolle.BerichtsDaten(pGruppe, mDecorator.Kontext);
            pBerichtsDaten.Add(lBerichtsdaten);

            // Only entries whose structure's parent equals this group's structure are taken
            // directly. ToList makes a new list, so adding child entries below never changes
            // pZeitleistungen.
            var lLeistungen = pZeitleistungen.Where(x => x.TStructure.TStructureParent.Equals(pGruppe.Struktur())).ToList();
            // This list starts with the direct entries only; the loop below appends each child's
            // list, so afterwards it covers the whole subtree. Example: P has 2 direct entries,
            // its child A has 3, A's child A1 has 1 and P's child B none; A ends with 4 and P with
            // 6.
            lBerichtsdaten.Zeitleistungen = lLeistungen;

            // Subgroups are ordered by _LSortIndex and then by StrDesignation. This ordering
            // decides where they appear in the report.
            foreach (var lUntergruppe in pGruppe._Untergruppen().OrderBy(lUntergruppe => lUntergruppe._LSortIndex).ThenBy(lUntergruppe => lUntergruppe.StrDesignation).ToList())
            {
                // The recursive call returns only after the child's own subtree has been merged
                // into its list, so the AddRange below carries grandchildren's entries up as well.
                var lUntergruppenBerichtsdaten = FügeGruppeZurListeHinzu(lUntergruppe, pBerichtsDaten, pZeitleistungen);

                // Rekursiv Unterstrukturen hinzufügen und deren Zeitleistungen sammeln
                lBerichtsdaten.Zeitleistungen.AddRange(lUntergruppenBerichtsdaten.Zeitleistungen);
            }
            return lBerichtsdaten;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report can be called only for IKunde objects.
            return pObjektTyp.Equals(typeof (IKunde));
        }

        /// <summary>
        /// These flags are constant; nothing in the report changes them at run time.
        /// </summary>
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
            get { return typeof(TProject); }
        }

        /// <summary>
        /// Same type as DatenquelleTyp, TProject.
        /// </summary>
        public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // With no criteria given, the dialog opens with an empty criteria set.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Criteria are stored before the dialog is built so that the controls logic starts
            // from them. The dialog is disposed as soon as ShowDialog returns.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The dialog is created as FilterDialogB1104 but used through its FilterDialogBasis
            // type.
            using (FilterDialogBasis lFilterdialog = new FilterDialogB1104())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // The controls logic receives the criteria object just stored on the decorator,
                // together with the dialog's filter controls.
                IFilterControlsLogik lControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lControlsLogik;
                // LadeDaten runs only after Bericht, Vorschaufenster and FilterControlsLogik have
                // been assigned.
                lFilterdialog.LadeDaten();
                lFilterdialog.ShowDialog();
            }
        }

        /// <summary>
        /// Liefert <code>true</code>, wenn der Bericht für die verwendete Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert <code>true</code>, wenn der Benutzer über eine ausreichende Lizenz verfügt.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }
        public BerichtTyp Typ
        {
            // A new BerichtTyp is created on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.TimeSafe); }
        }
        public bool IstIndividuell{ get { return true; } }
        #region IDisposable Member

        protected override void Dispose(bool disposing)
        {
            // Adds nothing to the base disposal.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// SeitenKopf, BerichtFuss and GruppenFussUnterbericht are created with height 0 and no
        /// controls.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// Section fields are wired up in InitializeComponent, and their Name values are used as
        /// lookup keys in ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelJahr;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Drawn with a dim grey background and holds only mSubReportControl133.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
        /// <summary>
        /// Both subreport controls start with Report set to null and must be given a report before
        /// they render anything.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl133;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeadpartner;
        /// <summary>
        /// The only control in the Detail section; DetailFormat sets its ReportName and binds its
        /// subreport.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl1;

        /// <summary>
        /// Sections are added in layout order: report header, page header, group header, detail,
        /// group footer, page footer, report footer. Reordering them changes the printed structure.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1104_Zeitkontrolle));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelJahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportControl133 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxLeadpartner = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportControl1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeadpartner)).BeginInit();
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
            this.mLineSeitenFuss.X2 = 7.865355F;
            this.mLineSeitenFuss.Y1 = 0.06299213F;
            this.mLineSeitenFuss.Y2 = 0.06299213F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.mKundenlogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelTitelJahr
            // 
            resources.ApplyResources(this.mLabelTitelJahr, "mLabelTitelJahr");
            this.mLabelTitelJahr.Name = "mLabelTitelJahr";
            // 
            // mTextBoxJahr
            // 
            resources.ApplyResources(this.mTextBoxJahr, "mTextBoxJahr");
            this.mTextBoxJahr.Name = "mTextBoxJahr";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 8.312F;
            this.mLineBerichtKopf.Y1 = 0.6807086F;
            this.mLineBerichtKopf.Y2 = 0.6807086F;
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // mSubReportControl133
            // 
            this.mSubReportControl133.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl133, "mSubReportControl133");
            this.mSubReportControl133.Name = "mSubReportControl133";
            this.mSubReportControl133.Report = null;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBoxLeadpartner
            // 
            this.mTextBoxLeadpartner.CanShrink = true;
            resources.ApplyResources(this.mTextBoxLeadpartner, "mTextBoxLeadpartner");
            this.mTextBoxLeadpartner.Name = "mTextBoxLeadpartner";
            // 
            // mSubReportControl1
            // 
            this.mSubReportControl1.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl1, "mSubReportControl1");
            this.mSubReportControl1.Name = "mSubReportControl1";
            this.mSubReportControl1.Report = null;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl1});
            this.Detail.Height = 0.6456693F;
            this.Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3307087F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelTitelJahr,
            this.mTextBoxJahr,
            this.mLineBerichtKopf,
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.label1,
            this.mTextBoxLeadpartner});
            this.BerichtKopf.Height = 0.9389765F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.BackColor = System.Drawing.Color.DimGray;
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl133});
            this.GruppenKopfUnterbericht.Height = 0.6976378F;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B1104_Zeitkontrolle
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeadpartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
       #region IBericht Member
       /// <summary>
       /// Explicit implementations forward to SectionReport.Run.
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

    }
}
