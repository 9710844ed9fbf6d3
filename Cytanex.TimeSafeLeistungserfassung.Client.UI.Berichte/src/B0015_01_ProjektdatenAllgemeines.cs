/*
 * Prints the general data of one project into a parent report, using a single Detail section of
 * label and text box pairs bound to Projektdaten fields. A caller first calls ErzeugeDecorator,
 * then Initialisiere, and then one of the SetzeDatenquelle overloads. Every overload ends with a
 * one-element list of Projektdaten in DataSource. When the report runs, ReportStart hands the
 * first record to the decorator, FetchData is forwarded to it, and NoData cancels the run.
 * mDecorator is the shared state: almost every method reads it, and only ErzeugeDecorator assigns
 * it. The report cannot be previewed on its own.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

    /// <summary>
    /// Prints the general data of one project inside a parent report; MasterReport is false and
    /// IstHauptbericht returns false.
    /// </summary>
    public class B0015_01_ProjektdatenAllgemeines : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {

        public B0015_01_ProjektdatenAllgemeines mReport;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Initialisiere, ReInitialisiere, the ReportStart,
        /// FetchData and NoData handlers, and SetzeDatenquelle(Filterkriterien) all dereference it.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// The report's only section, and it holds every control. KeepTogether keeps the project
        /// block from being split across a page break.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private TextBox mTextBoxNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezeichnung;
        private TextBox mTextBoxBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErstellung;
        /// <summary>
        /// Despite its generic name, this text box shows Projekt.DtCreation next to
        /// mLabelErstellung.
        /// </summary>
        private TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestellung;
        private TextBox mTextBoxBestellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeginn;
        private TextBox mTextBoxBeginn;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbschluss;
        private TextBox mTextBoxAbschluss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStatus;
        private TextBox mTextBoxStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProduktiv;
        private TextBox mTextBoxProduktiv;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        private TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
        private TextBox mTextBoxKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKontaktperson;
        private TextBox mTextBoxKontaktperson;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVermittler;
        private TextBox mTextBoxVermittler;
        public B0015_01_ProjektdatenAllgemeines()
        {
            // Builds the controls, their DataField bindings, the page settings and the style sheet
            // from the designer resources before the instance is used.
            InitializeComponent();
            // Self-reference kept as a public field so code holding the report can reach it
            // through mReport.
            this.mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Excel export is not offered, and ExportiereInExcel throws NotSupportedException
        /// accordingly.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has run. SetzeDatenquelle&lt;T&gt;(T) and
        /// SetzeDatenquelle(Filterkriterien) pass this value into new Projektdaten objects.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return this.mDecorator;
            }
        }
        /// <summary>
        /// Each call replaces the previous decorator, so any state held by the old one is lost.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called first; otherwise this throws, and the event handlers
        /// would also fail on a null decorator.
        /// </summary>
        public void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report to the decorator. NoData later reaches the running report through
            // mDecorator.Report rather than through this.
            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike Initialisiere there is no null check, so calling this before ErzeugeDecorator
        /// throws a NullReferenceException.
        /// </summary>
        public void ReInitialisiere()
        {
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Only the first element of the data source is used as the current record; with a null or
        /// empty source the decorator gets null.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            object daten = null;

            // Reading DatenQuelle goes through the getter's cast, so a DataSource of another
            // element type throws here, at report start, and not when it was set. With the list
            // built by SetzeDatenquelle, Count is 1 and element 0 is the project.
            if ((this.DatenQuelle != null) && (this.DatenQuelle.Count > 0))
            {
                daten = this.DatenQuelle[0];
            }

            // Throws a NullReferenceException if ErzeugeDecorator was never called.
            this.mDecorator.AktuellerDatensatz = daten;
        }

        /// <summary>
        /// None of these format handlers does any work. The text boxes receive their values through
        /// the DataField bindings set in InitializeComponent.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSummen_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag to the decorator unchanged, so the decorator decides how
            // records are supplied.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data the whole run is cancelled instead of printing an empty section.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Cancels through the decorator's Report reference, which depends on Initialisiere
            // having linked the decorator to a report.
            this.mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Every filter and every permission check passes; this report applies no restriction of
        /// its own.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            get
            {
                // The cast to IList<Projektdaten> throws if DataSource was set to a list of
                // another element type, for example through the generic
                // SetzeDatenquelle<T>(IList<T>) with a T other than Projektdaten.
                return (IList)((IList<Projektdaten>)this.DataSource);
            }
            // Any IList is accepted without a type check. A list whose elements are not
            // Projektdaten only fails later, when the getter casts it.
            set
            {
                this.DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Accepts either a ready Projektdaten or a TProject, which is wrapped with this
            // report's decorator; any other type throws FalscherDatenTyp. The result is always a
            // one-element list, so the report prints exactly one project.
            Projektdaten zeitdatenfilter = pElement as Projektdaten;

            if (zeitdatenfilter == null)
            {
                TProject filter = pElement as TProject;

                if (filter == null)
                {
                    throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatenTyp, "Falscher Datentyp");
                }

                // The wrapper receives this.Decorator, which is null if ErzeugeDecorator has not
                // run yet.
                zeitdatenfilter = new Projektdaten(filter, this.Decorator);
            }

            List<Projektdaten> element = new List<Projektdaten>();
            element.Add(zeitdatenfilter);

            // Forwards to the list overload with T fixed to Projektdaten, which matches the cast
            // in the DatenQuelle getter.
            this.SetzeDatenquelle<Projektdaten>((IList<Projektdaten>)element);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Stores the list exactly as given. Whether it works is decided only by the
            // DatenQuelle getter's cast to IList<Projektdaten>.
            this.DataSource = pElemente;
        }


        /// <summary>
        /// The filter must contain a ProjektID; the project is loaded by that ID and becomes the
        /// single record. The filter criteria are stored on the decorator before the check, so they
        /// stay set even when the exception is thrown.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // A null pFilterkriterien fails here with a NullReferenceException, after the
            // decorator's Filterkriterien has already been set to null.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektID))
            {
                throw new System.MissingFieldException("Es muss eine Projekt ID übergeben werden!");
            }

            // Read through the Decorator property, which returns the same mDecorator just assigned
            // above.
            int IDProjekt = this.Decorator.Filterkriterien[FilterkriteriumArt.ProjektID].Zahl;
            // Loads the project by its ID through BcProjekt.Liefere with the decorator's Kontext
            // and wraps it together with the decorator. A failing load propagates out of this
            // method before DataSource is changed.
            Projektdaten daten = new Projektdaten(BcProjekt.Liefere(this.mDecorator.Kontext, IDProjekt), this.Decorator);


            List<Projektdaten> element = new List<Projektdaten>();
            element.Add(daten);

            // Assigns DataSource directly. This has the same effect as calling the list overload
            // of SetzeDatenquelle.
            this.DataSource = element;
        }

        /// <summary>
        /// Returns false for every type, so the report is never offered as directly callable for an
        /// object.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                // Matches ZeigeAnMitFilter, which only shows an info message instead of opening a
                // preview.
                return false;
            }
        }

        /// <summary>
        /// Unlike the preview and Excel flags, layout import and export are reported as possible.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }


        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Projektdaten and TProject are the two element types that SetzeDatenquelle&lt;T&gt;(T)
        /// accepts. The list it produces always holds Projektdaten.
        /// </summary>
        public System.Type DatenquelleTyp
        {
            get
            {
                return typeof(Projektdaten);
            }
        }

        public System.Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TProject);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty Filterkriterien. The target overload ignores the filter
            // anyway.
            this.ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        /// <summary>
        /// This is a subreport and cannot be previewed on its own; both overloads only show an info
        /// message and ignore the filter.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {

            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }


        /// <summary>
        /// Returns true, like PrüfeBerechtigung, so this report itself never refuses access.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }


        public BerichtTyp Typ
        {
            // Each read creates a new BerichtTyp of the Projekt category. Callers comparing
            // instances by reference will not get a match.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Projekt); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }


        /// <summary>
        /// The report header and footer handlers are empty, like the other format handlers.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class, because no resources beyond the designer components
            // are held here.
            base.Dispose(disposing);
        }

        #region GENERATED CODE


        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_01_ProjektdatenAllgemeines));
            this.mTextBoxNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelErstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBestellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBestellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBeginn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBeginn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelAbschluss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAbschluss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProduktiv = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProduktiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKontaktperson = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKontaktperson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelVermittler = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVermittler = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbschluss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbschluss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProduktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKontaktperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVermittler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVermittler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxNummer
            // 
            this.mTextBoxNummer.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNummer, "mTextBoxNummer");
            this.mTextBoxNummer.DataField = "Projekt.StrProjectNo";
            this.mTextBoxNummer.Name = "mTextBoxNummer";
            // 
            // mLabelNummer
            // 
            resources.ApplyResources(this.mLabelNummer, "mLabelNummer");
            this.mLabelNummer.Name = "mLabelNummer";
            // 
            // mLabelBezeichnung
            // 
            resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            // 
            // mTextBoxBezeichnung
            // 
            this.mTextBoxBezeichnung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
            this.mTextBoxBezeichnung.DataField = "Projekt.Name";
            this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
            // 
            // mLabelErstellung
            // 
            resources.ApplyResources(this.mLabelErstellung, "mLabelErstellung");
            this.mLabelErstellung.Name = "mLabelErstellung";
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.DataField = "Projekt.DtCreation";
            this.textBox1.Name = "textBox1";
            // 
            // mLabelBestellung
            // 
            resources.ApplyResources(this.mLabelBestellung, "mLabelBestellung");
            this.mLabelBestellung.Name = "mLabelBestellung";
            // 
            // mTextBoxBestellung
            // 
            this.mTextBoxBestellung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBestellung, "mTextBoxBestellung");
            this.mTextBoxBestellung.DataField = "Projekt.DtOrder";
            this.mTextBoxBestellung.Name = "mTextBoxBestellung";
            // 
            // mLabelBeginn
            // 
            resources.ApplyResources(this.mLabelBeginn, "mLabelBeginn");
            this.mLabelBeginn.Name = "mLabelBeginn";
            // 
            // mTextBoxBeginn
            // 
            this.mTextBoxBeginn.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBeginn, "mTextBoxBeginn");
            this.mTextBoxBeginn.DataField = "Projekt.DtStart";
            this.mTextBoxBeginn.Name = "mTextBoxBeginn";
            // 
            // mLabelAbschluss
            // 
            resources.ApplyResources(this.mLabelAbschluss, "mLabelAbschluss");
            this.mLabelAbschluss.Name = "mLabelAbschluss";
            // 
            // mTextBoxAbschluss
            // 
            this.mTextBoxAbschluss.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAbschluss, "mTextBoxAbschluss");
            this.mTextBoxAbschluss.DataField = "Projekt.DtEnd";
            this.mTextBoxAbschluss.Name = "mTextBoxAbschluss";
            // 
            // mLabelStatus
            // 
            resources.ApplyResources(this.mLabelStatus, "mLabelStatus");
            this.mLabelStatus.Name = "mLabelStatus";
            // 
            // mTextBoxStatus
            // 
            this.mTextBoxStatus.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStatus, "mTextBoxStatus");
            this.mTextBoxStatus.DataField = "Projekt.Status.Bezeichnung";
            this.mTextBoxStatus.Name = "mTextBoxStatus";
            // 
            // mLabelProduktiv
            // 
            resources.ApplyResources(this.mLabelProduktiv, "mLabelProduktiv");
            this.mLabelProduktiv.Name = "mLabelProduktiv";
            // 
            // mTextBoxProduktiv
            // 
            this.mTextBoxProduktiv.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProduktiv, "mTextBoxProduktiv");
            this.mTextBoxProduktiv.DataField = "Produktiv";
            this.mTextBoxProduktiv.Name = "mTextBoxProduktiv";
            // 
            // mLabelProjekttyp
            // 
            resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            // 
            // mTextBoxProjekttyp
            // 
            this.mTextBoxProjekttyp.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
            this.mTextBoxProjekttyp.DataField = "Projekttyp";
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // mLabelKostenträger
            // 
            resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            // 
            // mTextBoxKostenträger
            // 
            this.mTextBoxKostenträger.CanShrink = true;
            resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
            this.mTextBoxKostenträger.DataField = "KostenträgerMitNummer";
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            this.mTextBoxKostenträger.Tag = "DataField = \"Kostenträger\" ohne Nummer";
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
            this.mTextBoxKunde.DataField = "AdresseKunde";
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLabelKontaktperson
            // 
            resources.ApplyResources(this.mLabelKontaktperson, "mLabelKontaktperson");
            this.mLabelKontaktperson.Name = "mLabelKontaktperson";
            // 
            // mTextBoxKontaktperson
            // 
            this.mTextBoxKontaktperson.CanShrink = true;
            resources.ApplyResources(this.mTextBoxKontaktperson, "mTextBoxKontaktperson");
            this.mTextBoxKontaktperson.DataField = "AdresseKontaktperson";
            this.mTextBoxKontaktperson.Name = "mTextBoxKontaktperson";
            // 
            // mLabelVermittler
            // 
            resources.ApplyResources(this.mLabelVermittler, "mLabelVermittler");
            this.mLabelVermittler.Name = "mLabelVermittler";
            // 
            // mTextBoxVermittler
            // 
            this.mTextBoxVermittler.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVermittler, "mTextBoxVermittler");
            this.mTextBoxVermittler.DataField = "AdresseVermittler";
            this.mTextBoxVermittler.Name = "mTextBoxVermittler";
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxNummer,
            this.mLabelNummer,
            this.mLabelBezeichnung,
            this.mTextBoxBezeichnung,
            this.mLabelErstellung,
            this.textBox1,
            this.mLabelBestellung,
            this.mTextBoxBestellung,
            this.mLabelBeginn,
            this.mTextBoxBeginn,
            this.mLabelAbschluss,
            this.mTextBoxAbschluss,
            this.mLabelStatus,
            this.mTextBoxStatus,
            this.mLabelProduktiv,
            this.mTextBoxProduktiv,
            this.mLabelProjekttyp,
            this.mTextBoxProjekttyp,
            this.mLabelKostenträger,
            this.mTextBoxKostenträger,
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelKontaktperson,
            this.mTextBoxKontaktperson,
            this.mLabelVermittler,
            this.mTextBoxVermittler});
            this.Detail.Height = 1.860417F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // B0015_01_ProjektdatenAllgemeines
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.594882F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                        "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                        "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                        "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbschluss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbschluss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProduktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKontaktperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVermittler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVermittler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Implementation of IBericht

        /// <summary>
        /// The explicit interface members forward to SectionReport.Run, so a caller holding an
        /// IBericht starts the same run as one calling the report directly.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // The syncDocument flag is passed through unchanged to the base Run.
            base.Run(syncDocument);
        }

        #endregion
    }
}
