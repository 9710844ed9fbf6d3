/*
 * Builds a subreport of material costs for one project: one row per material type, one column per
 * month of the cut-off year, then a year total and an all-time total. SetzeDatenquelle reads the
 * date and project from the filter criteria. It gathers the project's material entries from its
 * structure, groups them into BerichtsDaten rows, sorts them and stores them as the report's
 * DataSource. Each row holds twelve Monat entries, and the detail text boxes bind to them through
 * DataField paths such as "Januar.AufwandFormatiert". ErzeugeDecorator must be called before
 * Initialisiere, the event handlers and SetzeDatenquelle, since all of them use mDecorator. Static
 * fields on BerichtsDaten and Monat carry the cut-off date and decorator into row construction.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System.ComponentModel;

    using GrapeCity.ActiveReports;

    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Berichtstyp
    /// </summary>
    public class B1061_02_Materialleistungen : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Der Bericht
        /// </summary>
        public B1061_02_Materialleistungen mReport;

        /// <summary>
        /// Der Berichtsdecorator
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <inheritdoc />
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                // Returns the bericht_16 image from the project resources. SymbolGross below does
                // the same with bericht_32.
                return Properties.Resources.bericht_16;
            }
        }

        /// <inheritdoc />
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_32;
            }
        }

        /// <inheritdoc />
        public bool ExcelExportIstMöglich => false;

        /// <inheritdoc />
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public IBerichtDecorator Decorator => mDecorator;

        /// <inheritdoc />
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces mDecorator, so the report works with the new instance from then
            // on. Values set on an earlier decorator, such as Filterkriterien, Währung or
            // AktuellerDatensatz, are not carried over.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // The instance returned here is the same one the Decorator property exposes
            // afterwards.
            return mDecorator;
        }

        /// <inheritdoc />
        public void Initialisiere()
        {
            // ErzeugeDecorator must run before Initialisiere. Otherwise there is no decorator to
            // initialise and every event handler below would dereference null.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report instance to the decorator. Initialisiere itself keeps no further
            // state.
            mDecorator.Initialisiere(this);
        }

        /// <inheritdoc />
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this method has no null check. Calling ReInitialisiere before
            // ErzeugeDecorator therefore throws a NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        #region Berichtereignisse

        /// <inheritdoc />
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record at the start of every run, so a rerun does not begin with
            // the last record of the previous run.
            mDecorator.AktuellerDatensatz = null;
        }

        /// <inheritdoc />
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <inheritdoc />
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <inheritdoc />
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <inheritdoc />
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Fetching of rows is left entirely to the decorator, and the end-of-data flag is
            // passed through unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <inheritdoc />
        public void BerichtEreignis_NoData()
        {
            // With no rows, the run is cancelled instead of printing an empty table.
            mDecorator.Report.Cancel();
        }

        #endregion

        /// <inheritdoc />
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any filter criteria. SetzeDatenquelle still reads a date entry and a project
            // entry from them.
            return true;
        }

        /// <inheritdoc />
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No permission check is made here, whatever the criteria contain.
            return true;
        }

        /// <inheritdoc />
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The getter assumes DataSource was assigned a list of BerichtsDaten. Any other
                // DataSource makes the cast throw.
                return (System.Collections.IList)(System.Collections.Generic.IList<BerichtsDaten>)this.DataSource;
            }

            set
            {
                // The setter accepts any IList. Only a List of BerichtsDaten keeps the getter,
                // LiefereBetragJahr and LiefereBetragKumuliert working.
                this.DataSource = value;
            }
        }

        /// <inheritdoc />
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Stores the single element directly as DataSource. After this, the DatenQuelle getter
            // works only if the element is an IList of BerichtsDaten.
            this.DataSource = pElement;
        }

        /// <inheritdoc />
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The decorator keeps the criteria. This method reads them only once below, to build
            // the rows.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The filter criteria must contain both a date and a project entry. The date is the
            // cut-off that limits the month columns and selects the year shown.
            DateTime lStichtag = pFilterkriterien[FilterkriteriumArt.Datum].Datum;
            // The Zahl of the project entry serves as the id passed to BcProjekt.Liefere.
            int lProjektId = pFilterkriterien[FilterkriteriumArt.Projekt].Zahl;

            // The project supplies the report currency. This is taken before the rows are built so
            // that amounts and currency come from the same project.
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektId);

            // Written through the Decorator property, which returns the same mDecorator that
            // received the criteria above.
            Decorator.Währung = lProjekt.TMasterCurrency;

            // These two static fields are read by the BerichtsDaten constructor, so they must be
            // set before any row is built below. They are shared by every instance, so the last
            // report to fill its data source decides the cut-off date and decorator for all rows
            // built afterwards.
            BerichtsDaten.BerichtDecorator = Decorator;
            // Only the year of this date selects the months. The full date is also used as the
            // upper bound for every month's entries.
            BerichtsDaten.Stichtag = lStichtag;
                
            // Flattens the material entries of every structure entry into one list, keeping
            // duplicates. For example, two structure entries with 3 and 2 material entries give a
            // list of 5. This list feeds both the type list and each row's filter.
            List<TMaterialService> lMaterialleistungen = lProjekt.Strukturen
                                                        .SelectMany(lStruktureintrag => lStruktureintrag.Materialeinträge, (lStruktureintrag, lMaterialeintrag) => lMaterialeintrag)
                                                        .ToList();

            // Distinct and the Equals filter below compare material types by their own equality.
            // Two entries pointing at equal materials therefore share one row, and the row count
            // equals the number of distinct material types booked on the project's structure.
            List<TMasterMaterial> lMaterialarten = lMaterialleistungen
                                                   .Select(lMaterialeintrag => lMaterialeintrag.TMasterMaterial)
                                                   .Distinct()
                                                   .ToList();

            // Starts empty. If the project has no material entries, it stays empty and the report
            // gets an empty DataSource.
            List<BerichtsDaten> lBerichtsdaten = new List<BerichtsDaten>();

            // The full entry list is scanned once per material type, so the work grows with the
            // number of types times the number of entries.
            foreach (TMasterMaterial lMaterialart in
                     lMaterialarten)
            {
                // Each row receives only the entries of its own material type. All month, year and
                // all-time amounts are computed once here, in the constructor, and are not
                // recalculated later.
                lBerichtsdaten.Add(new BerichtsDaten(
                    lMaterialart,
                    lMaterialleistungen
                        .Where(x => x.TMasterMaterial.Equals(lMaterialart))
                        .ToList()));
            }

            // Rows are sorted by material designation, so the printed order does not depend on the
            // structure or entry order.
            lBerichtsdaten =
                lBerichtsdaten
                    .OrderBy(x => x.Materialart.StrDesignation)
                    .ToList();

            // The setter stores the list as the report's DataSource. LiefereBetragJahr and
            // LiefereBetragKumuliert depend on it staying a List of BerichtsDaten.
            DatenQuelle = lBerichtsdaten;
               
        }

        /// <summary>
        /// Liefert den Jahresbetrag
        /// </summary>
        public decimal LiefereBetragJahr()
        {
            // The as-cast yields null unless DatenQuelle holds a List of BerichtsDaten, as set in
            // SetzeDatenquelle. For an empty list, the sum is 0.
            return (DatenQuelle as List<BerichtsDaten>)
                    .Sum(x => x.AufwandJahr)
                    .GetValueOrDefault();
        }

        /// <summary>
        /// Liefert den kumulierten Betrag
        /// </summary>
        public decimal LiefereBetragKumuliert()
        {
            // Adds the all-time totals of all rows. Null row totals are skipped, and an empty list
            // gives 0.
            return (DatenQuelle as List<BerichtsDaten>)
                    .Sum(x => x.AufwandKumuliert)
                    .GetValueOrDefault();
        }

        /// <inheritdoc />
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <inheritdoc />
        public bool IstVorschauVerfügbar => false;

        /// <inheritdoc />
        public bool LayoutImportExportMöglich => true;

        /// <inheritdoc />
        public bool IstHauptbericht => false;

        /// <inheritdoc />
        /// <summary>
        /// Ermittelt den Datenquellentyp, der für diesen Report verwendet wird
        /// </summary>
        /// <value>
        /// Objekt mit Typinformationen.
        /// </value>
        public Type DatenquelleTyp
        {
            get
            {
                // Type of the rows built in SetzeDatenquelle. DataField paths such as
                // "Materialart.StrDesignation", "AufwandJahr" and "Januar.AufwandFormatiert"
                // resolve against its properties.
                return typeof(BerichtsDaten);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Ermittelt den Datenquellen-Basistyp, der für diesen Report verwendet wird
        /// </summary>
        /// <value>
        /// Objekt mit Typinformationen.
        /// </value>
        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TEmployee);
            }
        }

        /// <inheritdoc />
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes empty criteria to the other overload, which only shows the info message, so
            // the criteria are never read.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <inheritdoc />
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This is a subreport. Showing it by itself only displays a message and never runs it.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <inheritdoc />
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        /// <inheritdoc />
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // This report adds no user-rights check of its own.
                return true;
            }
        }

        /// <inheritdoc />
        public BerichtTyp Typ
        {
            get
            {
                // A new BerichtTyp is created on every read.
                return new BerichtTyp(BerichtTyp.Konstanten.Basisbericht);
            }
        }

        /// <inheritdoc />
        public bool IstIndividuell => false;

        /// <inheritdoc />
        public void BerichtEreignis_BerichtKopf_Format()
        {
            ////Dieser Bericht simuliert keinen BerichtKopf.
        }

        /// <inheritdoc />
        public void BerichtEreignis_BerichtFuss_Format()
        {
            ////Dieser Bericht simuliert keinen BerichtFuss.
        }

        /// <inheritdoc />
        protected override void Dispose(bool pDisposing)
        {
            base.Dispose(pDisposing);
        }

        /// <summary>
        /// Erforderlich für den Komponenten-Designer
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;

        /// <summary>
        /// Designer controls: the detail section holds the type, the twelve month boxes, the year
        /// box and the all-time box. The group footer holds label8 and the matching Total boxes.
        /// The year and all-time totals use GrandTotal summaries over all rows, so they repeat the
        /// sums that LiefereBetragJahr and LiefereBetragKumuliert compute in code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJanuar;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandFebruar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMärz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandApril;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMai;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuni;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuli;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAugust;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSeptember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandOktober;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandNovember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandDezember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliert;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJanuarTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliertTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahrTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandFebruarTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMärzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAprilTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMaiTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuniTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuliTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAugustTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSeptemberTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandOktoberTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandNovemberTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandDezemberTotal;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erstellt und konfiguriert die Berichtselemente
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(B1061_02_Materialleistungen));
            this.mTextBoxAufwandJanuar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandFebruar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMärz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandApril = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMai = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuni = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuli = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAugust = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSeptember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandOktober = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNovember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandDezember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKumuliert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAufwandJanuarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragJahrTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxAufwandFebruarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMärzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAprilTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaiTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuniTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuliTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAugustTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSeptemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandOktoberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNovemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandDezemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((ISupportInitialize)(this.mTextBoxAufwandJanuar)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxArt)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetragJahr)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandFebruar)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMärz)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandApril)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMai)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuni)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuli)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandAugust)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandSeptember)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandOktober)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandNovember)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandDezember)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetragKumuliert)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJanuarTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetragJahrTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandFebruarTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMärzTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandAprilTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMaiTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuniTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuliTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandAugustTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandSeptemberTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandOktoberTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandNovemberTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxAufwandDezemberTotal)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxAufwandJanuar
            // 
            this.mTextBoxAufwandJanuar.CanShrink = true;
            this.mTextBoxAufwandJanuar.DataField = "Januar.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandJanuar, "mTextBoxAufwandJanuar");
            this.mTextBoxAufwandJanuar.Name = "mTextBoxAufwandJanuar";
            this.mTextBoxAufwandJanuar.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Materialart.StrDesignation";
            resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
            this.mTextBoxArt.Name = "mTextBoxArt";
            // 
            // mTextBoxBetragJahr
            // 
            this.mTextBoxBetragJahr.CanShrink = true;
            this.mTextBoxBetragJahr.DataField = "AufwandJahr";
            resources.ApplyResources(this.mTextBoxBetragJahr, "mTextBoxBetragJahr");
            this.mTextBoxBetragJahr.Name = "mTextBoxBetragJahr";
            this.mTextBoxBetragJahr.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandFebruar
            // 
            this.mTextBoxAufwandFebruar.CanShrink = true;
            this.mTextBoxAufwandFebruar.DataField = "Februar.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandFebruar, "mTextBoxAufwandFebruar");
            this.mTextBoxAufwandFebruar.Name = "mTextBoxAufwandFebruar";
            this.mTextBoxAufwandFebruar.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMärz
            // 
            this.mTextBoxAufwandMärz.CanShrink = true;
            this.mTextBoxAufwandMärz.DataField = "März.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandMärz, "mTextBoxAufwandMärz");
            this.mTextBoxAufwandMärz.Name = "mTextBoxAufwandMärz";
            this.mTextBoxAufwandMärz.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandApril
            // 
            this.mTextBoxAufwandApril.CanShrink = true;
            this.mTextBoxAufwandApril.DataField = "April.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandApril, "mTextBoxAufwandApril");
            this.mTextBoxAufwandApril.Name = "mTextBoxAufwandApril";
            this.mTextBoxAufwandApril.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMai
            // 
            this.mTextBoxAufwandMai.CanShrink = true;
            this.mTextBoxAufwandMai.DataField = "Mai.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandMai, "mTextBoxAufwandMai");
            this.mTextBoxAufwandMai.Name = "mTextBoxAufwandMai";
            this.mTextBoxAufwandMai.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuni
            // 
            this.mTextBoxAufwandJuni.CanShrink = true;
            this.mTextBoxAufwandJuni.DataField = "Juni.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandJuni, "mTextBoxAufwandJuni");
            this.mTextBoxAufwandJuni.Name = "mTextBoxAufwandJuni";
            this.mTextBoxAufwandJuni.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuli
            // 
            this.mTextBoxAufwandJuli.CanShrink = true;
            this.mTextBoxAufwandJuli.DataField = "Juli.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandJuli, "mTextBoxAufwandJuli");
            this.mTextBoxAufwandJuli.Name = "mTextBoxAufwandJuli";
            this.mTextBoxAufwandJuli.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandAugust
            // 
            this.mTextBoxAufwandAugust.CanShrink = true;
            this.mTextBoxAufwandAugust.DataField = "August.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandAugust, "mTextBoxAufwandAugust");
            this.mTextBoxAufwandAugust.Name = "mTextBoxAufwandAugust";
            this.mTextBoxAufwandAugust.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandSeptember
            // 
            this.mTextBoxAufwandSeptember.CanShrink = true;
            this.mTextBoxAufwandSeptember.DataField = "September.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandSeptember, "mTextBoxAufwandSeptember");
            this.mTextBoxAufwandSeptember.Name = "mTextBoxAufwandSeptember";
            this.mTextBoxAufwandSeptember.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandOktober
            // 
            this.mTextBoxAufwandOktober.CanShrink = true;
            this.mTextBoxAufwandOktober.DataField = "Oktober.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandOktober, "mTextBoxAufwandOktober");
            this.mTextBoxAufwandOktober.Name = "mTextBoxAufwandOktober";
            this.mTextBoxAufwandOktober.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandNovember
            // 
            this.mTextBoxAufwandNovember.CanShrink = true;
            this.mTextBoxAufwandNovember.DataField = "November.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandNovember, "mTextBoxAufwandNovember");
            this.mTextBoxAufwandNovember.Name = "mTextBoxAufwandNovember";
            this.mTextBoxAufwandNovember.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandDezember
            // 
            this.mTextBoxAufwandDezember.CanShrink = true;
            this.mTextBoxAufwandDezember.DataField = "Dezember.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandDezember, "mTextBoxAufwandDezember");
            this.mTextBoxAufwandDezember.Name = "mTextBoxAufwandDezember";
            this.mTextBoxAufwandDezember.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxBetragKumuliert
            // 
            this.mTextBoxBetragKumuliert.CanShrink = true;
            this.mTextBoxBetragKumuliert.DataField = "AufwandKumuliert";
            resources.ApplyResources(this.mTextBoxBetragKumuliert, "mTextBoxBetragKumuliert");
            this.mTextBoxBetragKumuliert.Name = "mTextBoxBetragKumuliert";
            this.mTextBoxBetragKumuliert.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // mTextBoxAufwandJanuarTotal
            // 
            this.mTextBoxAufwandJanuarTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandJanuarTotal, "mTextBoxAufwandJanuarTotal");
            this.mTextBoxAufwandJanuarTotal.Name = "mTextBoxAufwandJanuarTotal";
            this.mTextBoxAufwandJanuarTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxBetragKumuliertTotal
            // 
            this.mTextBoxBetragKumuliertTotal.CanShrink = true;
            this.mTextBoxBetragKumuliertTotal.DataField = "AufwandKumuliert";
            resources.ApplyResources(this.mTextBoxBetragKumuliertTotal, "mTextBoxBetragKumuliertTotal");
            this.mTextBoxBetragKumuliertTotal.Name = "mTextBoxBetragKumuliertTotal";
            this.mTextBoxBetragKumuliertTotal.Padding = new PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragKumuliertTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragKumuliertTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxBetragJahrTotal
            // 
            this.mTextBoxBetragJahrTotal.CanShrink = true;
            this.mTextBoxBetragJahrTotal.DataField = "AufwandJahr";
            resources.ApplyResources(this.mTextBoxBetragJahrTotal, "mTextBoxBetragJahrTotal");
            this.mTextBoxBetragJahrTotal.Name = "mTextBoxBetragJahrTotal";
            this.mTextBoxBetragJahrTotal.Padding = new PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragJahrTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragJahrTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAufwandJanuar,
            this.mTextBoxArt,
            this.mTextBoxBetragJahr,
            this.mTextBoxAufwandFebruar,
            this.mTextBoxAufwandMärz,
            this.mTextBoxAufwandApril,
            this.mTextBoxAufwandMai,
            this.mTextBoxAufwandJuni,
            this.mTextBoxAufwandJuli,
            this.mTextBoxAufwandAugust,
            this.mTextBoxAufwandSeptember,
            this.mTextBoxAufwandOktober,
            this.mTextBoxAufwandNovember,
            this.mTextBoxAufwandDezember,
            this.mTextBoxBetragKumuliert});
            this.Detail.Height = 0.2666667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Height = 0F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.mTextBoxAufwandJanuarTotal,
            this.mTextBoxBetragKumuliertTotal,
            this.mTextBoxBetragJahrTotal,
            this.mTextBoxAufwandFebruarTotal,
            this.mTextBoxAufwandMärzTotal,
            this.mTextBoxAufwandAprilTotal,
            this.mTextBoxAufwandMaiTotal,
            this.mTextBoxAufwandJuniTotal,
            this.mTextBoxAufwandJuliTotal,
            this.mTextBoxAufwandAugustTotal,
            this.mTextBoxAufwandSeptemberTotal,
            this.mTextBoxAufwandOktoberTotal,
            this.mTextBoxAufwandNovemberTotal,
            this.mTextBoxAufwandDezemberTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.2291339F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mTextBoxAufwandFebruarTotal
            // 
            this.mTextBoxAufwandFebruarTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandFebruarTotal, "mTextBoxAufwandFebruarTotal");
            this.mTextBoxAufwandFebruarTotal.Name = "mTextBoxAufwandFebruarTotal";
            this.mTextBoxAufwandFebruarTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMärzTotal
            // 
            this.mTextBoxAufwandMärzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandMärzTotal, "mTextBoxAufwandMärzTotal");
            this.mTextBoxAufwandMärzTotal.Name = "mTextBoxAufwandMärzTotal";
            this.mTextBoxAufwandMärzTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandAprilTotal
            // 
            this.mTextBoxAufwandAprilTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandAprilTotal, "mTextBoxAufwandAprilTotal");
            this.mTextBoxAufwandAprilTotal.Name = "mTextBoxAufwandAprilTotal";
            this.mTextBoxAufwandAprilTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMaiTotal
            // 
            this.mTextBoxAufwandMaiTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandMaiTotal, "mTextBoxAufwandMaiTotal");
            this.mTextBoxAufwandMaiTotal.Name = "mTextBoxAufwandMaiTotal";
            this.mTextBoxAufwandMaiTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuniTotal
            // 
            this.mTextBoxAufwandJuniTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandJuniTotal, "mTextBoxAufwandJuniTotal");
            this.mTextBoxAufwandJuniTotal.Name = "mTextBoxAufwandJuniTotal";
            this.mTextBoxAufwandJuniTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuliTotal
            // 
            this.mTextBoxAufwandJuliTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandJuliTotal, "mTextBoxAufwandJuliTotal");
            this.mTextBoxAufwandJuliTotal.Name = "mTextBoxAufwandJuliTotal";
            this.mTextBoxAufwandJuliTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandAugustTotal
            // 
            this.mTextBoxAufwandAugustTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandAugustTotal, "mTextBoxAufwandAugustTotal");
            this.mTextBoxAufwandAugustTotal.Name = "mTextBoxAufwandAugustTotal";
            this.mTextBoxAufwandAugustTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandSeptemberTotal
            // 
            this.mTextBoxAufwandSeptemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandSeptemberTotal, "mTextBoxAufwandSeptemberTotal");
            this.mTextBoxAufwandSeptemberTotal.Name = "mTextBoxAufwandSeptemberTotal";
            this.mTextBoxAufwandSeptemberTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandOktoberTotal
            // 
            this.mTextBoxAufwandOktoberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandOktoberTotal, "mTextBoxAufwandOktoberTotal");
            this.mTextBoxAufwandOktoberTotal.Name = "mTextBoxAufwandOktoberTotal";
            this.mTextBoxAufwandOktoberTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandNovemberTotal
            // 
            this.mTextBoxAufwandNovemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandNovemberTotal, "mTextBoxAufwandNovemberTotal");
            this.mTextBoxAufwandNovemberTotal.Name = "mTextBoxAufwandNovemberTotal";
            this.mTextBoxAufwandNovemberTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandDezemberTotal
            // 
            this.mTextBoxAufwandDezemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandDezemberTotal, "mTextBoxAufwandDezemberTotal");
            this.mTextBoxAufwandDezemberTotal.Name = "mTextBoxAufwandDezemberTotal";
            this.mTextBoxAufwandDezemberTotal.Padding = new PaddingEx(0, 0, 1, 0);
            // 
            // B1061_02_Materialleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.943307F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            ((ISupportInitialize)(this.mTextBoxAufwandJanuar)).EndInit();
            ((ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetragJahr)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandFebruar)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMärz)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandApril)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMai)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuni)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuli)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandAugust)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandSeptember)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandOktober)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandNovember)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandDezember)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetragKumuliert)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJanuarTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetragJahrTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandFebruarTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMärzTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandAprilTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandMaiTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuniTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandJuliTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandAugustTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandSeptemberTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandOktoberTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandNovemberTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxAufwandDezemberTotal)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="B1061_02_Materialleistungen"/> class.
        /// </summary>
        public B1061_02_Materialleistungen()
        {
            // InitializeComponent creates the sections, text boxes and their DataField bindings.
            // It must run first so that none of the designer fields are null.
            this.InitializeComponent();

            // mReport always refers to this same instance.
            mReport = this;

        }

        /// <inheritdoc />
        void IBericht.Run()
        {
            // Explicit interface implementation: callers that hold only an IBericht reference
            // start the report through SectionReport.Run.
            base.Run();
        }

        /// <inheritdoc />
        void IBericht.Run(bool syncDocument)
        {
            // Same forwarding as above, with the synchronous-document flag passed on unchanged.
            base.Run(syncDocument);
        }

        #region Hilfsklassen

        /// <summary>
        /// Spalten mit Datensummen zusammengefasst für jede Berichtszeile
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Der Berichtsdecorator.
            /// </summary>
            public static IBerichtDecorator BerichtDecorator;

            /// <summary>
            /// Der Stichtag
            /// </summary>
            public static DateTime Stichtag;

            /// <summary>
            /// Die Materialleistungen zur Materialart
            /// </summary>
            private readonly List<TMaterialService> mMaterialleistungenZurMaterialart;

            /// <summary>
            /// Die Monate
            /// </summary>
            private List<Monat> mMonate;

            /// <summary>
            /// Initializes a new instance of the <see cref="BerichtsDaten"/> class.
            /// </summary>
            public BerichtsDaten(
                TMasterMaterial pMaterialart,
                List<TMaterialService> pMaterialleistungenZurMaterialart)
            {
                Materialart = pMaterialart;
                // The list is stored as passed, not copied. The constructor reads it for both the
                // month amounts and the all-time total.
                mMaterialleistungenZurMaterialart = pMaterialleistungenZurMaterialart;

                // A row without a material type gets no month list. Its month properties and
                // indexer then throw, and AufwandJahr and AufwandKumuliert stay null, so the
                // report must not bind such a row to the month columns.
                if (pMaterialart == null)
                {
                    return;
                }

                // Monat keeps its own static copy of the decorator, taken from BerichtsDaten when
                // each row is constructed, so it follows the same last-writer rule.
                Monat.BerichtDecorator = BerichtDecorator;
                
                // The capacity matches the twelve months added in the loop.
                mMonate = new List<Monat>(12);

                // Builds twelve entries, one per month of the cut-off date's year. List position 0
                // holds the first month, so the Januar to Dezember properties and the indexer
                // depend on this order.
                for (int lLaufnummer = 1; lLaufnummer < 13; lLaufnummer++)
                {
                    // Each month runs from its first day to its last, with the length taken from
                    // DaysInMonth in the cut-off year. In a leap year, February therefore ends on
                    // the 29th. The static Stichtag is read at construction, so changing it later
                    // does not alter rows already built.
                    Monat lMonat = new Monat(pMaterialart, new DateTime(BerichtsDaten.Stichtag.Year, lLaufnummer, 1), new DateTime(BerichtsDaten.Stichtag.Year, lLaufnummer, DateTime.DaysInMonth(BerichtsDaten.Stichtag.Year, lLaufnummer)));

                    // Entries dated after the cut-off are left out even when they fall inside the
                    // month. For example, with a cut-off of 15 March, an entry on 20 March is not
                    // counted in March, and no later month gets anything.
                    lMonat.Aufwand = mMaterialleistungenZurMaterialart
                                     .Where(x =>
                                            x.Datum <= Stichtag &&
                                            x.Datum >= lMonat.Von &&
                                            x.Datum <= lMonat.Bis)
                                     .Sum(x => x._Aufwand);

                    // Months are appended in loop order, which puts month n at position n-1.
                    mMonate.Add(lMonat);
                }

                // Sum over decimal? skips null month amounts and gives 0 rather than null when
                // nothing is booked, so the year total of a listed material is never null.
                AufwandJahr = mMonate.Sum(x => x.Aufwand);

                // The all-time total has no date filter at all. Entries after the cut-off date and
                // entries from other years are both included, so it can be larger than the year
                // total even within the same year.
                AufwandKumuliert = mMaterialleistungenZurMaterialart.Sum(x => x._Aufwand);
            }

            /// <summary>
            /// Liefert die Instanz des Berichtsdatensatzes
            /// </summary>
            public BerichtsDaten Instanz => this;

            /// <summary>
            /// Die Materialart
            /// </summary>
            public TMasterMaterial Materialart { get; private set; }

            /// <summary>
            /// Der Betrag des Jahres
            /// </summary>
            public decimal? AufwandJahr { get; set; }

            /// <summary>
            /// Der kumulierte Betrag
            /// </summary>
            public decimal? AufwandKumuliert { get; set; }

            /// <summary>
            /// Liefert einen Monat aus der Collection
            /// </summary>
            public Monat this[int pMonat]
            {
                get
                {
                    // The index is zero-based: 0 is January and 11 is December. Passing a month
                    // number from 1 to 12 here would be off by one.
                    return mMonate[pMonat];
                }
            }

            /// <summary>
            /// Liefert den Januar
            /// </summary>
            public Monat Januar
            {
                // The month properties are the targets of the DataField paths
                // "Januar.AufwandFormatiert" to "Dezember.AufwandFormatiert". Each returns the
                // entry at its fixed position in mMonate, for example Januar returns position 0.
                get
                {
                    return mMonate[0];
                }
            }

            /// <summary>
            /// Liefert den Februar
            /// </summary>
            public Monat Februar
            {
                get
                {
                    return mMonate[1];
                }
            }

            /// <summary>
            /// Liefert den März
            /// </summary>
            public Monat März
            {
                get
                {
                    return mMonate[2];
                }
            }

            /// <summary>
            /// Liefert den April
            /// </summary>
            public Monat April
            {
                get
                {
                    return mMonate[3];
                }
            }

            /// <summary>
            /// Liefert den Mai
            /// </summary>
            public Monat Mai
            {
                get
                {
                    return mMonate[4];
                }
            }

            /// <summary>
            /// Liefert den Juni
            /// </summary>
            public Monat Juni
            {
                get
                {
                    return mMonate[5];
                }
            }

            /// <summary>
            /// Liefert den Juli
            /// </summary>
            public Monat Juli
            {
                get
                {
                    return mMonate[6];
                }
            }

            /// <summary>
            /// Liefert den August
            /// </summary>
            public Monat August
            {
                get
                {
                    return mMonate[7];
                }
            }

            /// <summary>
            /// Liefert den September
            /// </summary>
            public Monat September
            {
                get
                {
                    return mMonate[8];
                }
            }

            /// <summary>
            /// Liefert den Oktober
            /// </summary>
            public Monat Oktober
            {
                get
                {
                    return mMonate[9];
                }
            }

            /// <summary>
            /// Liefert den November
            /// </summary>
            public Monat November
            {
                get
                {
                    return mMonate[10];
                }
            }

            /// <summary>
            /// Liefert den Dezember
            /// </summary>
            public Monat Dezember
            {
                get
                {
                    return mMonate[11];
                }
            }

            /// <summary>
            /// Der Aufwand eines Monats für eine Berichtszeile
            /// </summary>
            public class Monat
            {
                /// <summary>
                /// Der Berichtsdecorator.
                /// </summary>
                public static IBerichtDecorator BerichtDecorator;

                /// <summary>
                /// Initializes a new instance of the <see cref="Monat"/> class.
                /// </summary>
                public Monat(
                    TMasterMaterial pMaterialart,
                    DateTime pVon,
                    DateTime pBis)
                {
                    // A Monat stores only its date range. Its Aufwand is assigned afterwards by
                    // the BerichtsDaten constructor, and until then it is null.
                    Von = pVon;
                    Bis = pBis;
                }

                /// <summary>
                /// Der Betrachtungszeitraum von
                /// </summary>
                public DateTime Von { get; private set; }

                /// <summary>
                /// Der Betrachtungszeitraum bis
                /// </summary>
                public DateTime Bis { get; private set; }

                /// <summary>
                /// Der Aufwand
                /// </summary>
                public decimal? Aufwand { get; set; }

                /// <summary>
                /// Der formatierte Aufwand
                /// </summary>
                public string AufwandFormatiert
                {
                    // The detail month boxes bind to this property rather than to Aufwand, so
                    // empty months print blank instead of as 0.
                    get
                    {
                        // Both null and zero come out as a single space. For example, 0 prints as
                        // " ", while 12.50 prints through decimal.ToString with the current
                        // culture and no currency formatting.
                        if (Aufwand.GetValueOrDefault() != decimal.Zero)
                        {
                            return Aufwand.ToString();
                        }

                        return " ";
                    }
                }
            }
        }

        #endregion

    }
}
