/*
 * Adapts an ActiveReports section report to the program's report contract (IBericht) and defines
 * what the report exposes to its host: icons, feature flags, data source types, a permission check
 * and how data is bound. A BerichtDecorator is the shared state behind the permission check,
 * initialisation and filter-based binding. The host must call ErzeugeDecorator first.
 * Initialisiere, ReInitialisiere, HatBenutzerGenügendRechte and SetzeDatenquelle(Filterkriterien)
 * all read mDecorator and fail while it is still null. Data reaches the report through the
 * DataSource property, either set directly through the generic SetzeDatenquelle overloads or built
 * from filter criteria.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports.Extensibility.Rendering;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Mitarbeiterauswertung (nach Projekt)
    /// </summary>
    public partial class B1054_Mitarbeiterauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        // Interne Daten /////////////////////////////////////
        private B1054_Mitarbeiterauswertung mReport; // dieser Bericht (wegen Zugriff in Unterklassen eingeführt)
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Only Initialisiere guards against that with its
        /// own message; the other members that use it throw a NullReferenceException instead.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// The fields from here down are the report's sections and layout controls. Code in this
        /// class reads only mTextBoxBerechtigungsgruppen.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschrifungSpesenleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNichtVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtStdSatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtragZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntStdSatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwandZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgProzZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtragSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwandSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgTotalProz;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatumDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtStdSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntStdSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitProz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalProz;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeGruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotalSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbarSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeitSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeitSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgProzProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesenSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesenSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgSpesenSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalErfolgSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalErfolgProzProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeGruppenFussGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotalGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbarGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeitGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeitGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgProzGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesenGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesenGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgSpesenGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalProzGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftung;
        /// <summary>
        /// HatBenutzerGenügendRechte calls the group-membership check on this text box for every
        /// non-administrator. Changing or removing the control therefore changes who may open the
        /// report.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerechtigungsgruppen;

        /// <summary>
        /// mReport is assigned after InitializeComponent, so it refers to the fully built report.
        /// The decorator is not created here, and the host must call ErzeugeDecorator afterwards.
        /// </summary>
        public B1054_Mitarbeiterauswertung()
        {
            InitializeComponent();
            mReport = this;
        }

        #region IBericht Member

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called. The returned object is the same
        /// instance that Initialisiere and SetzeDatenquelle work on.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;


        /// <summary>
        /// Virtual, so a derived report can supply its own icon. SymbolGross below works the same
        /// way.
        /// </summary>
        public virtual Bitmap SymbolKlein => Resources.bericht_statistik_16;


        public virtual Bitmap SymbolGross => Resources.bericht_statistik_32;


        /// <summary>
        /// Tells the host not to offer Excel export. ExportiereInExcel below must not be called
        /// because it always throws.
        /// </summary>
        public bool ExcelExportIstMöglich => false;


        public void ExportiereInExcel()
        {
            // NotSupportedException is thrown unconditionally. Any caller that ignores
            // ExcelExportIstMöglich gets an exception instead of a file.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Wraps DataSource. Reading and writing go through the same underlying property the
        /// SetzeDatenquelle overloads use.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {

            // The 'as' cast yields null whenever DataSource holds a non-list object, for example a
            // single element bound through SetzeDatenquelle<T>(T). Callers must therefore handle
            // null even after data was set.
            get => DataSource as System.Collections.IList;
            set => DataSource = value;


        }


        /// <summary>
        /// Virtual, so a derived report can replace the rule. Both branches read the logged-in user
        /// from the decorator's context.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // Administrators return true at once, and the group text box is never consulted
                // for them.
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                {
                    return true;
                }
                // Non-administrators get whatever the group check on mTextBoxBerechtigungsgruppen
                // returns, called with the logged-in user and true. It goes through mReport, which
                // the constructor set to this instance.
                return mReport.mTextBoxBerechtigungsgruppen._IstBenutzerInKommaSeparierterBerechtigungsgruppe(mDecorator.Kontext.AngemeldeterBenutzer, true);
            }
        }


        /// <summary>
        /// Each call replaces any earlier decorator, so settings made on the old one are lost. The
        /// new decorator is not yet bound to this report until Initialisiere runs.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }


        public virtual void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator must come first, otherwise this
            // throws a plain Exception with the German message.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator as a SectionReport so it can work on the report
            // instance itself.
            mDecorator.Initialisiere((SectionReport)this);
        }

        public void ReInitialisiere()
        {
            // Has no null check, unlike Initialisiere. Calling it before ErzeugeDecorator fails
            // with a NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // Uses exact Type equality, so a type derived from TEmployee returns false. Only
            // TEmployee itself qualifies.
            return (pObjektTyp == typeof(TEmployee));
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => true;

        /// <summary>
        /// Datenquelletyp der im Report verwendet wird.
        /// </summary>
        public System.Type DatenquelleTyp => typeof(ZeitSpesenDatenGruppiert);

        /// <summary>
        /// Datenquelletyp, der typeof(T) entsprechen muss.
        /// </summary>
        public System.Type DatenquelleTypBasis => typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.ILeistung);

        /// <summary>
        /// Always returns true and never looks at the criteria. Any access restriction comes only
        /// from HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Always returns true, so any criteria, including null, count as valid here.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds the object directly without touching the decorator's filter criteria. A single
            // non-list element leaves DatenQuelle reading null.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Binds the list as given. As above, the decorator's Filterkriterien stay unchanged.
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before the data is built, so the decorator
            // holds the filter that belongs to the bound data. This line needs an existing
            // decorator and throws without one.
            mDecorator.Filterkriterien = pFilterkriterien;
            var lListe = ErzeugeBerichtsDaten(pFilterkriterien);
            // The explicit type argument binds the built list as ZeitSpesenDatenGruppiert,
            // matching DatenquelleTyp. When ErzeugeBerichtsDaten returns a list, this resolves to
            // the IList<T> overload.
            SetzeDatenquelle<ZeitSpesenDatenGruppiert>(lListe);
        }



        #endregion
    }
}
