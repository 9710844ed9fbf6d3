/*
 * An ActiveReports section report for project evaluation: it declares the layout controls for
 * header, footer, column headings, detail rows and the employee, project, customer and grand-total
 * groups, and implements the report interfaces mostly with constant answers. Its runtime behaviour
 * depends on a BerichtDecorator held in mDecorator. A caller must call ErzeugeDecorator before
 * Initialisiere, ReInitialisiere, SetzeDatenquelle(Filterkriterien) or the permission check,
 * because each of them dereferences that field. Data reaches the report only through the
 * SetzeDatenquelle overloads, which assign the ActiveReports DataSource. DatenQuelle reads that
 * value back as a non-generic list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1053_Projektauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Reference to the instance itself, assigned in the constructor after InitializeComponent.
        /// HatBenutzerGenügendRechte reads the permission text box through this field, so the field
        /// must be set before that property is used.
        /// </summary>
        private B1053_Projektauswertung mReport;

        /// <summary>
        /// Public flag that callers can set; it keeps the bool default of false until then.
        /// </summary>
        public bool GruppiertNachKunde;

        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks it and throws a descriptive
        /// exception. ReInitialisiere, SetzeDatenquelle(Filterkriterien), HatBenutzerGenügendRechte
        /// and Decorator do not check it, so calling them first either fails with a
        /// NullReferenceException or, for Decorator, returns null.
        /// </summary>
        protected BerichtDecorator mDecorator;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level report sections: detail band, report header and footer, page header and
        /// footer.
        /// </summary>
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
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        /// <summary>
        /// Group header and footer pair that carries the column headings above the data.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektinfo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKontakt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektbestellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKontakt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschriftungMitarbeiter;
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
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErfolgTotalProz;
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
        /// <summary>
        /// Group header and footer pairs for employee, project, customer and grand total; each
        /// footer has its own set of summary text boxes declared below.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektbeginn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektBeginn;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektabschluss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektabschluss;
        /// <summary>
        /// Summary text boxes for the employee group footer, mirroring the detail columns for time,
        /// revenue, cost, result and percentage, plus expenses.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotalSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbarSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeitSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeitSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgProzMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesenSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesenSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgSpesenSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalErfolgSummeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalErfolgProzMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalOrganisationName;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeGruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeGesamttotal;
        /// <summary>
        /// Grand-total text boxes, holding the same set of columns as the group footers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbarGesmattotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitErtragGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitAufwandGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextZeitErfolgGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitErfolgProzGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenErtragGesamtotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenAufwandGesamtotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenErfolgGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalProzGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGesamttotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGesamttotalOben;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGesamttotalUnten;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeGruppenFussProjekt;
        /// <summary>
        /// Summary text boxes for the project group footer, same column set as the employee footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotalSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbarSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeitSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeitSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitProzSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesenSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesenSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgSpesenSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalProzSummeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeGruppenFussKunde;
        /// <summary>
        /// Summary text boxes for the customer group footer, same column set again.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotalSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNichtVerrechenbarSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeitSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeitSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgZeitProzSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesenSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesenSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgSpesenSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErfolgTotalProzSummeKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKunde;
        /// <summary>
        /// Passed, together with the logged-in user, to the group-membership helper in
        /// HatBenutzerGenügendRechte. Its text decides which non-administrators may run the report.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerechtigungsgruppen;

        public B1053_Projektauswertung()
        {
            // Builds the layout controls before mReport is assigned. Nothing in this constructor
            // reads the controls itself.
            InitializeComponent();
            mReport = this;
        }

        #region Properties 


        /// <summary>
        /// Exposes mDecorator through the interface type; returns null until ErzeugeDecorator has
        /// been called.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Virtual so a derived report can return a different small icon; the base returns a fixed
        /// resource bitmap.
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
        }

        /// <summary>
        /// Virtual counterpart of SymbolKlein for the large icon.
        /// </summary>
        public virtual Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
        }

        /// <summary>
        /// Constant false: callers are told this report offers no Excel export.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The getter uses "as", so it returns null whenever DataSource is not a
        /// System.Collections.IList. Example: after SetzeDatenquelle&lt;T&gt;(single object) with a
        /// non-list object, DataSource holds that object and DatenQuelle yields null. The setter
        /// assigns any list directly.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }
        #endregion

        #region IAuthentifizierung (eingefügt von Decorator) ******************************************

        /// <summary>
        /// Administrators pass immediately. Everyone else is checked against the groups in
        /// mTextBoxBerechtigungsgruppen via ARControlErweiterungen, with the third argument fixed
        /// to true. The property needs mDecorator and its Kontext with a logged-in user; otherwise
        /// it throws before any check runs.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                    return true;

                return ARControlErweiterungen._IstBenutzerInKommaSeparierterBerechtigungsgruppe(mReport.mTextBoxBerechtigungsgruppen, mDecorator.Kontext.AngemeldeterBenutzer, true);
            }
        }
        #endregion

        #region Init 

        /// <summary>
        /// Each call creates a new BerichtDecorator from the given context and definition and
        /// replaces any previous one. The method returns it so the caller can keep working with the
        /// same instance the report now uses.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Nach der Erzeugung muss diese Methode aufgerufen werden.
        /// </summary>
        public virtual void Initialisiere()
        {
            // Guards the required order: ErzeugeDecorator must have run, otherwise initialisation
            // stops here with an exception instead of a null dereference inside the decorator.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            // Hands the report itself to the decorator, so the decorator initialises against this
            // instance.
            mDecorator.Initialisiere(this);
        }
        /// <summary>
        /// Der Bericht wird neu initialisiert
        /// </summary>
        public void ReInitialisiere()
        {
            // Delegates straight to the decorator without the null guard Initialisiere has, so it
            // also presumes ErzeugeDecorator was called.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Returns false for every type, including null; the report is never offered as callable
        /// for a specific object.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }
        #endregion

        #region Interface Berichtsbeschreibung 

        /// <summary>
        /// This and the following description flags return constant true regardless of context,
        /// criteria or user.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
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

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Element type the report expects in its data source; SetzeDatenquelle(Filterkriterien)
        /// supplies a list of exactly this type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(ZeitSpesenDatenGruppiert); }
        }

        /// <summary>
        /// Base type reported to callers for the data, distinct from the concrete grouped type
        /// above.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(ILeistung); }
        }
        #endregion

        #region Prüfen und Setzen der Datenquelle 

        /// <summary>
        /// Constant true: no permission check happens here. Access control for users is handled by
        /// HatBenutzerGenügendRechte instead.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Constant true: every set of filter criteria, including null, is accepted.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Assigns the element itself, not a list wrapping it. If T is not a list type, DatenQuelle
        /// will then return null.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Assigns the list as is; a List&lt;T&gt; also implements the non-generic IList, so
        /// DatenQuelle returns it.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Wird der Bericht nicht aus dem Datenprovider gestartet, 
        /// dann ist diese Methode aufzurufen.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stores the criteria on the decorator before the data is built, so the decorator
            // holds the same criteria used for this data source; needs ErzeugeDecorator to have
            // run.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Daten holen
            List<ZeitSpesenDatenGruppiert> mZeitSpesenDatenGruppiert = ErzeugeBerichtsDaten(pFilterkriterien);
            // Datenquelle setzen.
            SetzeDatenquelle<ZeitSpesenDatenGruppiert>(mZeitSpesenDatenGruppiert);
        }
        #endregion
    }
}
