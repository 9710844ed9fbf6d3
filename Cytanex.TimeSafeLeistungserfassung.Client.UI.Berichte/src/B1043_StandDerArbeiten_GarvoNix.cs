/*
 * Builds a report that counts projects per project type and shows the counts next to a list of the
 * individual projects. SetzeDatenquelle(Filterkriterien) loads every project matching the filter
 * except the year, keeps those without a start date or starting in the chosen year, and wraps each
 * one in a BerichtsDaten row. It then folds those rows into one summary row per project type.
 * BerichtEreignis_ReportStart fills the page header, gives the first two subreports the summary
 * rows and the third the per-project rows, each sorted by type ID. ErzeugeDecorator must run
 * before Initialisiere and before every other member that reads mDecorator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassender Bericht Auftrags- und Projektkontrolle
    /// </summary>
    public class B1043_StandDerArbeiten_GarvoNix : SectionReport, IBericht, IBerichtEreignisse
    {
        private const int ProjektTypNichtDefiniertID = -999999;
        /// <summary>
        /// Label shown for the type-less group; every such project gets the same ID and label, so
        /// they fold into one summary row.
        /// </summary>
        private const string ProjektTypNichtDefiniertBezeichnung = "<kein Projekttyp zugewiesen>";

        /// <summary>
        /// Referenz auf sich selber, für den Zugriff aus Kindberichten
        /// </summary>
        public B1043_StandDerArbeiten_GarvoNix mReport;

        /// <summary>
        /// Wrappers around the three designer subreports, created anew in each ReportStart. They
        /// stay null when the decorator returns no subreport.
        /// </summary>
        private IBericht mUnterbericht1, mUnterbericht2, mUnterbericht3;
        /// <summary>
        /// Both lists start empty. If ReportStart runs before SetzeDatenquelle(Filterkriterien),
        /// the subreports get empty data and the overall percentage is 0.
        /// </summary>
        private List<BerichtsDaten> mBerichtsDatenProjekt = new List<BerichtsDaten>();
        private List<BerichtsDaten> mBerichtsDatenVerdichtet = new List<BerichtsDaten>();
        
        /// <summary>
        /// Decorator, der für den gesamten Unterbericht verwendet wird
        /// </summary>
        private BerichtDecorator mDecorator;

        public B1043_StandDerArbeiten_GarvoNix()
        {
            //
            // Designer Unterstützung
            //
            InitializeComponent();

            // Referenz
            mReport = this;
        }


        #region IBericht Member

        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }


        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Stores the decorator that Initialisiere, ReInitialisiere, ReportStart and both
        /// data-loading paths use; none except Initialisiere checks it for null.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Only this method guards against a missing decorator; it throws instead of failing later
        /// with a null reference.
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
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Behandelt das Report_Start Ereignis aus dem Winforms Designer generierten Code in Active Reports
        /// </summary>
        /// <param name="rpt">Der Active Reports Bericht, dessen Ereignis ausgelöst wurde</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            Int32? lFilterWertBenutzer;
            Int32 lFilterWertJahr;

            // Clears any row the decorator still holds from an earlier run before the new run
            // binds data.
            mDecorator.AktuellerDatensatz = null;

            // Buchhalter
            lFilterWertBenutzer = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.TimeSafeUserID, default(Int32?));
            // Without a user criterion the accountant field shows a dash. Otherwise the employee
            // is loaded by that ID and their full name is shown.
            if (!lFilterWertBenutzer.HasValue)
            {
                mDecorator.SetzeControlText(SeitenKopf.Name, mLabelBuchhalterWert.Name, "-");
            }
            else
            {
                var lSachbearbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lFilterWertBenutzer.Value);

                mDecorator.SetzeControlText(SeitenKopf.Name, mLabelBuchhalterWert.Name, lSachbearbeiter.GanzerName);
            }

            // Rechnungsjahr
            lFilterWertJahr = mDecorator.Filterkriterien[FilterkriteriumArt.AuswertungsJahr].Zahl;
            // The year comes straight from the filter's AuswertungsJahr entry, the same value
            // ErzeugeBerichtsdaten used to select projects.
            mDecorator.SetzeControlWert(SeitenKopf.Name, mLabelRechnungsjahrWert.Name, lFilterWertJahr);

            // Unterbericht 1 "Kopf/Spaltenüberschriften"
            mUnterbericht1 = mDecorator.ErzeugeUnterbericht(mSubReport1);

            // The overall ratio is weighted by project counts, not averaged over types. Two types
            // with 3 and 1 projects, of which 2 and 1 have date field 1, give 3/4 = 0.75 rather
            // than (0.667 + 1) / 2. The value is a fraction, not multiplied by 100.
            if (mUnterbericht1 != null)
            {
                Int32 lSumAnzahlProjekte = mBerichtsDatenVerdichtet.Sum(lDatensatz => lDatensatz.AnzahlProjekteVonProjekttyp);
                Int32 lSumAnzahlProjekteMitWertDatumsfeld1 = mBerichtsDatenVerdichtet.Sum(lDatensatz => lDatensatz.AnzahlProjekteProProjekttypMitWertDatumsfeld1);
                double lTotalProzentwert;
                if (lSumAnzahlProjekte == 0)
                {
                    lTotalProzentwert = 0;
                }
                else
                {
                    lTotalProzentwert = lSumAnzahlProjekteMitWertDatumsfeld1 / (double)lSumAnzahlProjekte;
                }

                // Section and control are addressed by name, so the first subreport's layout must
                // contain a section and a text box with exactly these names.
                mUnterbericht1.Decorator.SetzeControlWert("GruppenFussSpaltenüberschriften", "mTextBoxTotalProzentwert1", lTotalProzentwert);

                // Each subreport gets its own sorted copy of the list. The comment on
                // SortiereNachProjekttyp says the order must arrive presorted.
                var lDatensätze = BerichtsDaten.SortiereNachProjekttyp(mBerichtsDatenVerdichtet);

                mUnterbericht1.SetzeDatenquelle(lDatensätze);
            }

            // Unterbericht 2 "Spaltenüberschriften/Statistik"
            mUnterbericht2 = mDecorator.ErzeugeUnterbericht(mSubReport2);
            if (mUnterbericht2 != null)
            {
                var lDatensätze = BerichtsDaten.SortiereNachProjekttyp(mBerichtsDatenVerdichtet);

                mUnterbericht2.SetzeDatenquelle(lDatensätze);
            }

            // Unterbericht 3 "Details"
            mUnterbericht3 = mDecorator.ErzeugeUnterbericht(mSubReport3);
            if (mUnterbericht3 != null)
            {
                // The detail subreport gets one row per project, not the per-type summary rows.
                var lDatensätze = BerichtsDaten.SortiereNachProjekttyp(mBerichtsDatenProjekt);

                mUnterbericht3.SetzeDatenquelle(lDatensätze);
            }

            // Fußtext setzen
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_GruppenKopfUnterberichtAllgemeines_Format()
        {

        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussUnterberichtAllgemeines_Format()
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
        /// Both checks accept every filter and every caller.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Gives null when DataSource holds something that is not an IList, such as a single
        /// element set through the first generic overload.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Stores the filter on the decorator first, because ErzeugeBerichtsdaten reads it from
        /// there. It then builds the per-project rows and derives the summary rows from them;
        /// ReportStart only reads these two lists.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Projekt Rohdaten
            mBerichtsDatenProjekt = ErzeugeBerichtsdaten(mDecorator.Filterkriterien);

            // Projekt Statistik
            mBerichtsDatenVerdichtet = BerichtsDaten.GruppiereUndSummiereNachProjekttyp(mBerichtsDatenProjekt);
        }

        /// <summary>
        /// The year is taken out of the search criteria and applied in memory instead. A project
        /// with no start date passes for every year; a project starting in the year before the
        /// chosen one is dropped. Each row's constructor runs its own attribute lookup, one per
        /// project.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten(Filterkriterien pFilterkriterien)
        {
            var lFilterWertJahr = pFilterkriterien[FilterkriteriumArt.AuswertungsJahr].Zahl;

            // Entferne acts on a new Filterkriterien instance built from the passed one, not on
            // the passed instance that ReportStart later reads the year from.
            var lFilterkriterienSearch = new Filterkriterien(pFilterkriterien);

            lFilterkriterienSearch.Entferne(FilterkriteriumArt.AuswertungsJahr);

            var lGlobaleDaten = BcProjekt.Liefere(mDecorator.Kontext, lFilterkriterienSearch, IncludeTabelle.ALLE)
                .Where(lProjekt => !lProjekt.DtStart.HasValue || (lProjekt.DtStart.Value.Year == lFilterWertJahr))
                .ToList()
                .Select(x => new BerichtsDaten(mDecorator.Kontext, x))
                .ToList();
            return lGlobaleDaten;
        }

        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public Boolean IstVorschauVerfügbar
        {
            get { return true; }
        }

        public Boolean LayoutImportExportMöglich
        {
            get { return true; }
        }

        public Boolean IstHauptbericht
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof (BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof (TProject); }
        }

        /// <summary>
        /// Starts with an empty filter, so the user criterion is always added below.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        /// <summary>
        /// If the filter has no user, the logged-in user is filled in, so the accountant field
        /// names someone unless the dialog clears it.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.TimeSafeUserID))
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.TimeSafeUserID,
                    new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }

            // Filterformular zeigen

            using (FilterDialogBasis lForm = new FilterDialogB1043())
            {
                lForm.Bericht = this;
                lForm.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lForm.FilterControls, mDecorator.Filterkriterien);

                lForm.FilterControlsLogik = lLogik;

                // Offers every year from the system start year up to five years ahead. If the
                // system started ten years ago, the list holds 16 entries.
                var lJahrStart = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                var lJahrEnde = DateTime.Today.Year + 5;
                var lJahreKappitel = new List<Jahr>();

                for (var lJahr = lJahrStart; lJahr <= lJahrEnde; lJahr++)
                {
                    lJahreKappitel.Add(new Jahr(lJahr));
                }

                // The cast throws if the dialog's year control is not a combo box.
                FilterControlComboBox cb = (FilterControlComboBox)lForm[FilterkriteriumArt.AuswertungsJahr];
                cb._Datenquelle = lJahreKappitel;
                // Preselects the current year. Find gives null when no entry matches, for example
                // when the system start year lies after the current year, and the criterion then
                // wraps null.
                cb._Filterkriterium = new Filterkriterium(lJahreKappitel.Find((pJahr => pJahr.Jahreszahl == DateTime.Today.Year)));

                // The controls are filled before the modal dialog opens; the using block disposes
                // the form once it closes.
                lForm.LadeDaten();

                lForm.ShowDialog();
            }
        }

        public Boolean IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public Boolean HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Rapport); }
        }

        public Boolean IstIndividuell
        {
            get { return true; }
        }

        #endregion

        #region Active Reports Designer Code

        /// <summary>
        /// The Name values of these sections and labels are passed to SetzeControlText and
        /// SetzeControlWert as strings, so renaming one in the designer also changes what those
        /// calls must name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht1;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReport1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht2;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReport2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht3;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReport3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBuchhalter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsjahr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeile2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBuchhalterWert;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsjahrWert;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an A4 portrait page. The three group headers each hold one subreport and can
        /// shrink, while the detail and report footer sections have zero height. The section order
        /// is report header, page header, three group headers, detail, then footers in reverse, and
        /// it sets the order of the three subreports on the page. Text, sizes and script come from
        /// the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1043_StandDerArbeiten_GarvoNix));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReport3 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelTitelZeile2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBuchhalter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRechnungsjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBuchhalterWert = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRechnungsjahrWert = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterbericht1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterbericht2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterbericht3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeile2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhalterWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsjahrWert)).BeginInit();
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
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 7.865355F;
            this.mLinieSeitenFuss.Y1 = 0.06299213F;
            this.mLinieSeitenFuss.Y2 = 0.06299213F;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLinieSeitenKopf
            // 
            resources.ApplyResources(this.mLinieSeitenKopf, "mLinieSeitenKopf");
            this.mLinieSeitenKopf.LineWeight = 3F;
            this.mLinieSeitenKopf.Name = "mLinieSeitenKopf";
            this.mLinieSeitenKopf.X1 = 0.008661418F;
            this.mLinieSeitenKopf.X2 = 7.105118F;
            this.mLinieSeitenKopf.Y1 = 0.4377953F;
            this.mLinieSeitenKopf.Y2 = 0.4377953F;
            // 
            // mSubReport1
            // 
            this.mSubReport1.CloseBorder = false;
            resources.ApplyResources(this.mSubReport1, "mSubReport1");
            this.mSubReport1.Name = "mSubReport1";
            this.mSubReport1.Report = null;
            // 
            // mSubReport2
            // 
            this.mSubReport2.CloseBorder = false;
            resources.ApplyResources(this.mSubReport2, "mSubReport2");
            this.mSubReport2.Name = "mSubReport2";
            this.mSubReport2.Report = null;
            // 
            // mSubReport3
            // 
            this.mSubReport3.CloseBorder = false;
            resources.ApplyResources(this.mSubReport3, "mSubReport3");
            this.mSubReport3.Name = "mSubReport3";
            this.mSubReport3.Report = null;
            // 
            // mLabelTitelZeile2
            // 
            resources.ApplyResources(this.mLabelTitelZeile2, "mLabelTitelZeile2");
            this.mLabelTitelZeile2.Name = "mLabelTitelZeile2";
            // 
            // mLabelBuchhalter
            // 
            resources.ApplyResources(this.mLabelBuchhalter, "mLabelBuchhalter");
            this.mLabelBuchhalter.Name = "mLabelBuchhalter";
            // 
            // mLabelRechnungsjahr
            // 
            resources.ApplyResources(this.mLabelRechnungsjahr, "mLabelRechnungsjahr");
            this.mLabelRechnungsjahr.Name = "mLabelRechnungsjahr";
            // 
            // mLabelBuchhalterWert
            // 
            resources.ApplyResources(this.mLabelBuchhalterWert, "mLabelBuchhalterWert");
            this.mLabelBuchhalterWert.Name = "mLabelBuchhalterWert";
            // 
            // mLabelRechnungsjahrWert
            // 
            resources.ApplyResources(this.mLabelRechnungsjahrWert, "mLabelRechnungsjahrWert");
            this.mLabelRechnungsjahrWert.Name = "mLabelRechnungsjahrWert";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenKopf,
            this.mLabelBuchhalter,
            this.mLabelRechnungsjahr,
            this.mLabelBuchhalterWert,
            this.mLabelRechnungsjahrWert});
            this.SeitenKopf.Height = 0.7874016F;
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
            this.mLinieSeitenFuss});
            this.SeitenFuss.Height = 0.3307087F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelTitelZeile2});
            this.BerichtKopf.Height = 0.984252F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterbericht1
            // 
            this.GruppenKopfUnterbericht1.CanShrink = true;
            this.GruppenKopfUnterbericht1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReport1});
            this.GruppenKopfUnterbericht1.Height = 0.6875F;
            this.GruppenKopfUnterbericht1.Name = "GruppenKopfUnterbericht1";
            // 
            // GruppenFussUnterbericht1
            // 
            this.GruppenFussUnterbericht1.Height = 0F;
            this.GruppenFussUnterbericht1.Name = "GruppenFussUnterbericht1";
            // 
            // GruppenKopfUnterbericht2
            // 
            this.GruppenKopfUnterbericht2.CanShrink = true;
            this.GruppenKopfUnterbericht2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReport2});
            this.GruppenKopfUnterbericht2.Height = 0.8858268F;
            this.GruppenKopfUnterbericht2.Name = "GruppenKopfUnterbericht2";
            // 
            // GruppenFussUnterbericht2
            // 
            this.GruppenFussUnterbericht2.Height = 0F;
            this.GruppenFussUnterbericht2.Name = "GruppenFussUnterbericht2";
            // 
            // GruppenKopfUnterbericht3
            // 
            this.GruppenKopfUnterbericht3.CanShrink = true;
            this.GruppenKopfUnterbericht3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReport3});
            this.GruppenKopfUnterbericht3.Height = 0.8858268F;
            this.GruppenKopfUnterbericht3.Name = "GruppenKopfUnterbericht3";
            // 
            // GruppenFussUnterbericht3
            // 
            this.GruppenFussUnterbericht3.CanShrink = true;
            this.GruppenFussUnterbericht3.Height = 0F;
            this.GruppenFussUnterbericht3.Name = "GruppenFussUnterbericht3";
            // 
            // B1043_StandDerArbeiten_GarvoNix
            //
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.170193F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht1);
            this.Sections.Add(this.GruppenKopfUnterbericht2);
            this.Sections.Add(this.GruppenKopfUnterbericht3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht3);
            this.Sections.Add(this.GruppenFussUnterbericht2);
            this.Sections.Add(this.GruppenFussUnterbericht1);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeile2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhalter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhalterWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsjahrWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


        /// <summary>
        /// Both explicit interface members pass straight to the SectionReport Run overloads.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        void IBericht.Run(Boolean syncDocument)
        {
            this.Run(syncDocument);
        }



        /// <summary>
        /// Datenklasse, wird vom Report in einem GroupHeader gebunden
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            /// <summary>
            /// Set only on per-project rows; summary rows leave it null, so members that read it
            /// must not be called on them, except LiefereAttributWert, which checks.
            /// </summary>
            private readonly TProject mProjekt;
            private readonly String mProjektTypBezeichnung;
            private readonly Int32 mProjektTypID;
            /// <summary>
            /// Holds the project's date-type attributes on per-project rows and is null on summary
            /// rows.
            /// </summary>
            private readonly List<Attribut> mFreieDatumsfelderProjekt;
            /// <summary>
            /// The three counts are set only by the summary constructor; per-project rows keep 0.
            /// </summary>
            private Int32 mAnzahlProjekteVonProjekttyp;
            private Int32 mAnzahlProjekteVonProjektTypMitWertDatumsfeld1;
            private Int32 mAnzahlProjekteMitWertDatumsfeld2;

            #region Constructor

            public BerichtsDaten(IKontext pKontext, TProject pProjekt)
            {
                mProjekt = pProjekt;

                if (pProjekt.TProjectType == null)
                {
                    mProjektTypBezeichnung = B1043_StandDerArbeiten_GarvoNix.ProjektTypNichtDefiniertBezeichnung;
                    mProjektTypID = B1043_StandDerArbeiten_GarvoNix.ProjektTypNichtDefiniertID;
                }
                else
                {
                    mProjektTypBezeichnung = pProjekt.TProjectType.StrDesignation;
                    mProjektTypID = pProjekt.TProjectType.ID;
                }

                List<Attribut> lAttribute = BcAttribut.Liefere(pKontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.Datum);
                mFreieDatumsfelderProjekt = BcAttribut.Sortiere(lAttribute);
            }
            /// <summary>
            /// Summary row for one type. With four projects of a type, three having date field 1
            /// and one having date field 2, the counts become 4, 3 and 1. Each date check repeats
            /// the attribute search on every row.
            /// </summary>
            private BerichtsDaten(Int32 pProjektTypID, String pBezeichnungProjektTyp, List<BerichtsDaten> pDatensätzeProProjektTyp)
            {
                mProjektTypBezeichnung = pBezeichnungProjektTyp;
                mProjektTypID = pProjektTypID;

                // Anzahl Auftrag
                mAnzahlProjekteVonProjekttyp = pDatensätzeProProjektTyp.Count;
                // Anzahl Auftrag mit WertDatumsfeld1
                mAnzahlProjekteVonProjektTypMitWertDatumsfeld1 = pDatensätzeProProjektTyp.Where(lDatensatz => lDatensatz.DatumFreiesDatumsfeld1Projekt.HasValue).Count();
                // Anzahl Auftrag mit WertDatumsfeld2
                mAnzahlProjekteMitWertDatumsfeld2 = pDatensätzeProProjektTyp.Where(lDatensatz => lDatensatz.DatumFreiesDatumsfeld2Projekt.HasValue).Count();
            }

            #endregion Constructor

            /// <summary>
            /// Returns one summary row per distinct type ID in the input list.
            /// </summary>
            public static List<BerichtsDaten> GruppiereUndSummiereNachProjekttyp(List<BerichtsDaten> pDatensätze)
            {
                // Distinct keeps the order in which IDs first appear, so the result follows input
                // order; ReportStart sorts it again before binding.
                var lProjektTypIDs = pDatensätze.Select(lDatensatz => lDatensatz.ProjektTypID).Distinct();

                BerichtsDaten.SortiereNachProjekttyp(pDatensätze);

                List<BerichtsDaten> lSummendatensätze = new List<BerichtsDaten>();

                foreach (Int32 lProjektTypID in lProjektTypIDs)
                {
                    // The lazy query scans the whole list once per type ID, and again for each of
                    // the Any, First and ToList calls.
                    var lDatensätzeProProjektTyp = pDatensätze.Where(lDatensatz => lDatensatz.ProjektTypID == lProjektTypID);

                    if (lDatensätzeProProjektTyp.Any())
                    {
                        // The label of the first row with this ID names the whole group.
                        String lBezeichnungProjektTyp = lDatensätzeProProjektTyp.First().ProjektTypBezeichnung;

                        var tmp = new BerichtsDaten(lProjektTypID, lBezeichnungProjektTyp, lDatensätzeProProjektTyp.ToList());

                        lSummendatensätze.Add(tmp);
                    }
                }

                return lSummendatensätze;
            }

            /// <summary>
            /// Da wir mit der internen Sortierung der Active Reports Bibliothek nicht die gewünschte Sortierung erreichen,
            /// müssen wir die Liste bereits vorsortiert anliefern.
            /// 
            /// Andernfalls greift die Sortierung bei den Unterberichten nicht
            /// </summary>
            /// <param name="pDatensätze"></param>
            /// <returns></returns>
            public static List<BerichtsDaten> SortiereNachProjekttyp(List<BerichtsDaten> pDatensätze)
            {
                // Returns a new list and leaves the input untouched. OrderBy is stable, so rows
                // with the same type ID keep their input order.
                return pDatensätze.OrderBy(lDatensatz => lDatensatz.ProjektTypID).ToList();
            }

            /// <summary>
            /// Liefere das ARC-Attribut, für das ein Filter hinterlegt ist.
            /// </summary>
            /// <param name="pAttributID">AttributID des Attributs im ARC</param>
            /// <returns></returns>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Summary rows have no project, so they answer with an empty attribute value
                // instead of a null reference.
                if (mProjekt == null)
                    return new KeinAttributWert();

                return mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert den Wert eines Arc-Attributwertes im Format, wie er durch
            /// document.format kontrolliert wird. Einstellungen bei der Art der Nummer werden
            /// hier nicht mehr berücksichtigt. Es gilt der aus den Metadaten des Attributs hervorgehende
            /// Formatierungsstil.
            /// </summary>
            /// <param name="pAttributID"></param>
            /// <returns></returns>
            public String LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Formatting comes from the attribute's own value object, via the same lookup as
                // LiefereAttributWert.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            /// <summary>
            /// ID des Projift-Typs
            /// </summary>
            public Int32 ProjektTypID
            {
                get { return mProjektTypID; }
            }


            /// <summary>
            /// Anzahl Aufträge von diesem Projekttyp 
            /// </summary>
            public Int32 AnzahlProjekteVonProjekttyp
            {
                get { return mAnzahlProjekteVonProjekttyp; }
            }
            /// <summary>
            /// Anzahl Aufträge von diesem Projekttyp mit Wert im freien Datumsfeld 1
            /// </summary>
            public Int32 AnzahlProjekteProProjekttypMitWertDatumsfeld1
            {
                get { return mAnzahlProjekteVonProjektTypMitWertDatumsfeld1; }
            }
            /// <summary>
            /// Anzahl Aufträge von irgend einem Projekttyp mit Wert im freien Datumsfeld 2
            /// </summary>
            public Int32 AnzahlProjekteMitWertDatumsfeld2
            {
                // Set from the rows of a single type by the summary constructor, just like the
                // date-field-1 count; per-project rows give 0.
                get { return mAnzahlProjekteMitWertDatumsfeld2; }
            }


            /// <summary>
            /// Anzahl Aufträge von diesem Projekttyp mit Wert im freien Datumsfeld 1 in Prozent zur Anzahl Aufträge von diesem Projekttyp
            /// </summary>
            public double ProzentwertProjekteMitWertDatumsfeld1VonProjekttyp
            {
                get
                {
                    // Per-project rows have a count of 0, so they always report 0 here. A type
                    // with 3 of 4 projects dated gives 0.75.
                    if (mAnzahlProjekteVonProjekttyp == 0)
                    {
                        // avoid division by zero
                        return 0;
                    }

                    return mAnzahlProjekteVonProjektTypMitWertDatumsfeld1 / (double)mAnzahlProjekteVonProjekttyp;
                }
            }



            /// <summary>
            /// Auftragsnummer
            /// Ist vor allen nötig um Attribute des Types TEntity-Klassenbasierte Erweiterung zu verwenden
            /// </summary>
            public String ProjektNummer
            {
                // Reads the wrapped project, so only per-project rows can supply this value.
                get { return mProjekt.StrProjectNo; }
            }

            public String KundenName
            {
                get { return mProjekt._KundenName; }
            }

            /// <summary>
            /// Projekttyp, does not check for visibility in this context!
            /// </summary>
            public String ProjektTypBezeichnung
            {
                get { return mProjektTypBezeichnung; }
            }

            /// <summary>
            /// Projektende
            /// </summary>
            public DateTime? ProjektEnde
            {
                get { return mProjekt.DtEnd; }
            }

            public DateTime? DatumFreiesDatumsfeld1Projekt
            {
                get
                {
                    // Finds free date field 1 among the loaded date attributes. If that field is
                    // not defined for projects, the result is null; otherwise it is the project's
                    // stored date, which may itself be null.
                    Attribut lAttribut = mFreieDatumsfelderProjekt.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum));

                    if (lAttribut == null)
                        return null;

                    return mProjekt.LiefereAttributWert(lAttribut.AttributID).WertDatum;
                }
            }

            public DateTime? DatumFreiesDatumsfeld2Projekt
            {
                get
                {
                    // Same lookup as date field 1 but for field 2; the summary constructor counts
                    // the rows where this gives a value.
                    Attribut lAttribut = mFreieDatumsfelderProjekt.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum));

                    if (lAttribut == null)
                        return null;

                    return mProjekt.LiefereAttributWert(lAttribut.AttributID).WertDatum;
                }
            }


            /// <summary>
            /// Returns the row object itself, so a binding can reach the row as a whole rather than
            /// one of its properties.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }
        }
    }
}
