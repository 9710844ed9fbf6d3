/*
 * Defines a section report that implements IBericht and IBerichtEreignisse. It holds its sections
 * and controls as fields, exposes its icons and Excel flag, and hands setup to a BerichtDecorator.
 * Calls must run in this order: ErzeugeDecorator, then Initialisiere, then SetzeDatenquelle with
 * filter criteria, because the later two use the stored decorator. The filter-based
 * SetzeDatenquelle stores the criteria on the decorator, builds a list of Tätigkeitsdaten through
 * ErzeugeBerichtsdaten and assigns it to the report's DataSource. DatenQuelle reads that value
 * back as a non-generic IList.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using ActiveReports = GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Schachtelung: Kunde&gt;Projekt&gt;Tätigkeit
    /// </summary>
    public partial class B1002_Projektreporting_Valviren : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Public reference to this same instance. It is assigned only after InitializeComponent
        /// returns, so it is still null while InitializeComponent runs.
        /// </summary>
        public B1002_Projektreporting_Valviren mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for this and throws a descriptive
        /// exception, but ReInitialisiere and the filter-based SetzeDatenquelle use the field
        /// directly, so calling them first ends in a NullReferenceException.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Section and control fields of the report layout. Nothing in this code assigns them, so
        /// every use of them relies on InitializeComponent having run in the constructor.
        /// </summary>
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
        private Line mLineBerichtKopf;
        private TextBox mTextBoxFilterKunde;
        private Label mLabelFilterKunde;
        private TextBox mTextBoxFilterProjekttyp;
        private Label mLabelFilterProjekttyp;
        private Label mLabelPProjektSpesen;
        private TextBox mTextBoxTätigkeit;
        private Label mLabelStundenprojekt;
        private Label label16;
        private Label mLabelPProjektPauschale;
        private Label label11;
        private Label label14;
        private TextBox mTextBoxAufwandZeitPauschal;
        private Label mLabelFilterZeitraum;
        private TextBox mTextBoxZeitraum;
        private TextBox mTextBoxErtragPauschalenKunde;
        private Label mLabelFilterProjektstatus;
        private TextBox mTextBoxFilterProjektstatus;
        private Label mLabelPProjektMaterial;
        private Label label8;
        private Label label9;
        private Label label13;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label21;
        private Label label24;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label mLabelSProjektStunden;
        private Label mLabelSProjektSpesen;
        private Label mLabelSProjektMaterial;
        private Label label5;
        private Label label6;
        private Label mLabelDBStundenrprojekt;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label mLabelDeckungsbeitragStundenprojekt;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label mLabelDBCHFStundenprojekt;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Line mLinieSpaltenüberschriften;
        private TextBox mTextBoxErtragPauschalProjekt;
        private TextBox mTextBoxDeckungsbeitragPauschalProjekt;
        private TextBox mTextBoxZeitsummePauschalInMinuten;
        private TextBox mTextBoxErtragPauschalenProjekt;
        private TextBox mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten;
        private TextBox mTextBoxErtragZeitNachAufwandVerrechenbar;
        private TextBox mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten;
        private TextBox mTextBoxErtragZeitNachAufwandNichtVerrechenbar;
        private TextBox mTextBoxErtragNachAufwand;
        private TextBox mTextBoxDeckungsbeitragNachAufwand;
        private TextBox mTextBoxZeitsummeNachAufwandFormatiert;
        private TextBox mTextBoxAufwandNachAufwand;
        private TextBox mTextBoxErtragMaterialPauschalProjekt;
        private TextBox mTextBoxErtragSpesenProjekt;
        private TextBox mTextBoxErtragMaterialNachAufwandProjekt;
        private TextBox mTextBoxErtragMaterialPauschalKunde;
        private TextBox mTextBoxErtragPauschalKunde;
        private TextBox mTextBoxAufwandPauschalKunde;
        private TextBox mTextBoxDeckungsbeitragPauschalKunde;
        private TextBox mTextBoxErtragZeitNachAufwandVerrechenbarKunde;
        private TextBox mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde;
        private TextBox mTextBoxErtragSpesenKunde;
        private TextBox mTextBoxErtragMaterialNachAufwandKunde;
        private TextBox mTextBoxErtragNachAufwandKunde;
        private TextBox mTextBoxAufwandNachAufwandKunde;
        private TextBox mTextBoxDeckungsbeitragNachAufwandKunde;
        private TextBox mTextBoxAufwandSpesenPauschalProjekt;
        private TextBox mTextBoxAufwandMaterialPauschalProjekt;
        private TextBox mTextBoxAufwandSpesenNachAufwandProjekt;
        private TextBox mTextBoxAufwandMaterialNachAufwandProjekt;
        private TextBox mTextBoxAufwandSpesenPauschalKunde;
        private TextBox mTextBoxAufwandMaterialPauschalKunde;
        private TextBox mTextBoxAufwandSpesenNachAufwandKunde;
        private TextBox mTextBoxAufwandMaterialNachAufwandKunde;
        private TextBox mTextBoxZeitsummePauschalInMinutenKunde;
        private TextBox mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde;
        private TextBox mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde;
        private TextBox mTextBoxZeitsummeNachAufwandFormatiertKunde;
        private GroupHeader GruppenKopfKunde;
        private TextBox mTextBoxKunde;
        private GroupFooter GruppenFussKunde;
        private GroupHeader GruppenKopfProjekt;
        private GroupFooter GruppenFussProjekt;
        private Label label54;
        private TextBox mTextBoxProjekt;
        private TextBox mTextBoxZeitsummePauschalInMinutenProjekt;
        private TextBox mTextBoxAufwandPauschalProjekt;
        private TextBox mTextBoxErtragNachAufwandProjekt;
        private TextBox mTextBoxZeitsummeNachAufwandFormatiertProjekt;
        private TextBox mTextBoxAufwandNachAufwandProjekt;
        private TextBox mTextBoxDeckungsbeitragNachAufwandProjekt;
        private TextBox mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt;
        private TextBox mTextBoxErtragZeitNachAufwandVerrechenbarProjekt;
        private TextBox mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt;
        private TextBox mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt;
        private Label label1;
        private CrossSectionLine crossSectionLine1;
        private CrossSectionLine crossSectionLine2;
        private CrossSectionLine crossSectionLine3;
        private CrossSectionLine crossSectionLine4;
        private CrossSectionLine crossSectionLine5;
        private CrossSectionLine crossSectionLine6;
        private CrossSectionLine crossSectionLine7;
        private CrossSectionLine crossSectionLine8;
        private CrossSectionLine crossSectionLine9;
        private CrossSectionLine crossSectionLine10;
        private CrossSectionLine crossSectionLine11;
        private CrossSectionLine crossSectionLine12;
        private TextBox mTextBoxKundeTotal;
        private TextBox mTextBoxProjektTotalAusgabe;

        /// <summary>
        /// Builds the layout through InitializeComponent before storing the self reference. No
        /// decorator or data source exists yet, so ErzeugeDecorator and a SetzeDatenquelle overload
        /// must still follow.
        /// </summary>
        public B1002_Projektreporting_Valviren()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            mReport = this;
        }

        /// <summary>
        /// Each get returns the bitmap from the project resources; SymbolGross does the same with
        /// its own resource.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_projekt_16;
            }
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_projekt_32;
            }
        }

        /// <summary>
        /// Always false, so callers that check this flag before exporting treat this report as not
        /// exportable to Excel.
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
        } 
        /// <summary>
        /// Returns whatever ErzeugeDecorator last stored, or null if it has not been called.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Creates a new decorator on every call and replaces any earlier one. Decorator,
        /// Initialisiere, ReInitialisiere and SetzeDatenquelle then work with the newest instance
        /// built from pKontext and pBerichtsDefinition.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Guard that enforces the call order: without a prior ErzeugeDecorator call this
            // throws a plain Exception instead of failing later inside the decorator.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Passes this report to the decorator, so the decorator's setup runs against this
            // instance and its fields.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no null check here, so this call needs
            // ErzeugeDecorator to have run first.
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Returns true without reading the argument, so any criteria, null included, pass this
            // check.
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Returns true without reading the argument, so every call passes the permission
            // check, with null criteria as well.
            return true;
        }

    #region Datenquelle

        public IList DatenQuelle
        {
            get
            {
                // The "as" cast gives null rather than throwing when DataSource holds something
                // other than an IList. For example, after SetzeDatenquelle<T>(T) with a single
                // object, this getter returns null.
                return this.DataSource as IList;
            }
            set
            {
                // Stores any IList, null included, directly as the report's DataSource.
                this.DataSource = value;
            }
        }


        /// <summary>
        /// Überlagerter Aufruf der Basismethode, um den Parameter stark zu Typisieren
        /// </summary>
        /// <typeparam name="T">Der Typ des/der Berichtsdaten</typeparam>
        /// <param name="pElement">Das Element, das für die Datenquelle verwendet werden soll</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // T has no constraint, so any value can be passed and is stored in DataSource as an
            // object. A single non-list element set this way makes DatenQuelle return null.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Überlagerter Aufruf der Basismethode, um den Parameter stark zu Typisieren
        /// </summary>
        /// <typeparam name="T">Der Typ der Berichtsdaten</typeparam>
        /// <param name="pElemente">Die Liste der Elemente, die für die Datenquelle verwendet werden soll</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Assigns the list itself, with no copy, so later changes to pElemente are visible
            // through DataSource and DatenQuelle.
            this.DataSource = pElemente;
        }
        #endregion

        /// <summary>
        /// Order matters here. The criteria are placed on the decorator before ErzeugeBerichtsdaten
        /// runs, and the resulting list only then becomes the DataSource. A missing decorator makes
        /// the first step throw before any data is built.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Filterkriterien an Decorator setzen!
            mDecorator.Filterkriterien = pFilterkriterien;

            // Daten-Klasse-Instanzen erzeugen!
            // Jeder Berichts-Client muss diese Methode selbst implementieren
            List<B1002_Projektreporting_Valviren.Tätigkeitsdaten> lDatenQuelle = this.ErzeugeBerichtsdaten();
            // A List of Tätigkeitsdaten fits both generic overloads. C# picks
            // SetzeDatenquelle<T>(T) with T as the list type, because an identity conversion beats
            // the conversion to IList<T>. Both overloads assign DataSource the same way, so
            // DatenQuelle returns this same list afterwards.
            this.SetzeDatenquelle(lDatenQuelle);
        }
    }
}
