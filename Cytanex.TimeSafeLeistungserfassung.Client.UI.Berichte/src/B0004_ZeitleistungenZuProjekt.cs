/*
 * Builds a landscape section report of time entries for one project. The header shows customer,
 * project, currency, employee, billing status and period, all taken from the filter criteria, and
 * a subreport renders the entry rows. Shared state sits in a BerichtDecorator made by
 * ErzeugeDecorator: context, Filterkriterien and currency. It must exist before Initialisiere,
 * SetzeDatenquelle(Filterkriterien), ZeigeAnMitFilter, PrüfeBerechtigung or any report event runs,
 * because all of them use it. SetzeDatenquelle(Filterkriterien) stores the criteria and makes the
 * selected project the only data row. At ReportStart the header is filled, and a subreport is
 * chosen and given the same criteria.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    /// <summary>
    /// Zusammenfassung für B0004_ZeitleistungenZuProjekt.
    /// </summary>
    public class B0004_ZeitleistungenZuProjekt : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse {
        /// <summary>
        /// Public reference to this same instance, assigned in the constructor.
        /// </summary>
        public B0004_ZeitleistungenZuProjekt mReport;
        /// <summary>
        /// Cleared to null at every ReportStart, so nothing from a previous run survives a rerun of
        /// the same instance.
        /// </summary>
        public TTimeService mAktuellerDatensatz;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Only Initialisiere checks for that. ReInitialisiere,
        /// the event handlers, SetzeDatenquelle(Filterkriterien), ZeigeAnMitFilter and
        /// PrüfeBerechtigung use it directly, so calling them first throws a
        /// NullReferenceException.
        /// </summary>
        private BerichtDecorator mDecorator;

        #region Konstruktor

        public B0004_ZeitleistungenZuProjekt() {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // Set after InitializeComponent, so the designer layout is complete once mReport is
            // reachable.
            mReport = this;
        }

        #endregion

        // diese Bitmaps werden benötigt für die Liste der Berichte
        public System.Drawing.Bitmap SymbolKlein {
            get {
                return Resources.zeiteintrag_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross {
            get {
                return Resources.zeiteintrag_32;
            }
        }

        /// <summary>
        /// Gibt an, ob der Bericht in Excel exportiert werden kann.
        /// </summary>
        public Boolean ExcelExportIstMöglich {
            get {
                return false;
            }
        }

        /// <summary>
        /// Führt den Export in die Datei 'pDateiname' durch
        /// </summary>
        public void ExportiereInExcel() {
            throw new NotImplementedException();
        }

        public IBerichtDecorator Decorator {
            get {
                return mDecorator;
            }
        }
        /// <summary>
        /// Each call replaces the previous decorator, so earlier filter criteria and the currency
        /// stored on it are discarded.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Der Decorator hängt die Init-Ereignisse an den Bericht an
        /// </summary>
        public void Initialisiere() {
            // Explicit guard so a missing decorator gives a readable message instead of a
            // NullReferenceException inside Initialisiere.
            if (mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere() {
            // Has no null guard, unlike Initialisiere, so ErzeugeDecorator must have been called
            // before.
            mDecorator.Reinitialisiere();
        }

        #region IBerichtEreignisse-Implementation

        /// <summary>
        /// Runs once before any data is fetched. The subreport is selected and fed first, and then
        /// the logo, footer and header texts are set. Example: if the grouping criterion is
        /// missing, the default 0 is compared with the Mitarbeiter constant. Every value other than
        /// Mitarbeiter, including KeineGruppierung, Währung and Woche, therefore selects the
        /// date-grouped subreport.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt) {
            mAktuellerDatensatz = null;
            // Unterbericht: nach Mitarbeiter gruppiert, wenn so gewählt, sonst nach Datum; lädt seine Zeilen aus den Filterkriterien.
            mSubReportControl.ReportName = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Gruppierung, 0) == (int)BerichtGruppierung.Konstanten.Mitarbeiter
                ? typeof(B0004_02_ZeitleistungenGruppiertNachMitarbeiter).Name : typeof(B0004_01_ZeitleistungenGruppiertNachDatum).Name;
            // If ErzeugeUnterbericht returns null, the null-conditional operator skips setting its
            // data source instead of throwing.
            mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);

            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // The footer text is built from the context, while page numbers come from
            // mReportInfoFuss with its "Seite {PageNumber} von {PageCount}" format.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Berichtskopfdaten
            TProject lProject = mDecorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.Projekt, null);
            // Without a project, the three project-dependent fields show "-" and
            // mDecorator.Währung is not touched, so it keeps whatever value it already had.
            if (lProject == null) {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, "-");
            } else {
                // Kunde and TMasterCurrency are dereferenced without checks, so a project lacking
                // either throws here and aborts report start.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProject.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProject.NameMitProjektNummer);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, lProject.TMasterCurrency.StrCurrency);

                // The project currency is stored on the shared decorator, where code working with
                // the same decorator can read it.
                mDecorator.Währung = lProject.TMasterCurrency;
            }

            // A null employee OID means no employee filter, and the header then shows the
            // localized "all" text.
            int? lMitarbeiterOID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterOid, null);
            if (lMitarbeiterOID == null)
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
            else {   //nur einen best. Mitarbeiteter auswerten
                TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, (int)lMitarbeiterOID);
                // An OID that no longer resolves to an employee shows "-" instead of failing.
                if (lMitarbeiter == null) {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                } else {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lMitarbeiter.GanzerName);
                }
            }

            // The status chosen in the dialog (LeistungenVerrechnungsstatus); without one ("Alle")
            // the header shows Alle.
            Verrechnungsstatus.Konstanten lVerrechnungsstatusE = (Verrechnungsstatus.Konstanten) mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Alle);
            // The wrapper converts the enum value into its display text (Bezeichnung) for the
            // header.
            var lVerrechnungsstatus = new Verrechnungsstatus(lVerrechnungsstatusE);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, lVerrechnungsstatus.Bezeichnung);
            // The period text is built by the criteria object, with " - " passed as the separator
            // between its bounds.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        }

        /// <summary>
        /// These section handlers are required by IBerichtEreignisse but stay empty. This report
        /// only fills its header at ReportStart and leaves the rows to the subreport.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format() {
        }

        public void BerichtEreignis_SeitenKopf_Format() {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format() {
        }
        
        public void BerichtEreignis_DetailFormat() {
        }

        public void BerichtEreignis_GruppenFussDatum_Format() {
        }

        public void BerichtEreignis_SeitenFuss_Format() {
        }

        public void BerichtEreignis_BerichtFuss_Format() {
        }

        public void BerichtEreignis_FetchData(Boolean pEOF) {
            // Row fetching is left entirely to the decorator, which receives the end-of-data flag
            // unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
            // An empty data source, for example the empty list that SetzeDatenquelle builds when
            // no project is set, ends up here and cancels the report.
            mDecorator.Report.Cancel();
        }

        #endregion

        public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien) {
            // Only the presence of the key is tested, not whether its value is non-null. The
            // failure branch also shows a UI message box, so this is not a silent check.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt)) {
                return true;
            } else {
                Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
                return false;
            }
        }

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer genügend Rechte hat, den Bericht mit den angegebenen Parametern auszuwerten
        /// </summary>
        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien) {
            // The filter check runs first, so the user sees the "no project" message and the
            // rights check never runs on incomplete criteria.
            if (!PrüfeFilterkriterien(pFilterkriterien))
                return false;

            // Goes through the Decorator property, so a decorator must already exist.
            return BerichtDecorator.PrüfeBerechtigungProjektLeistungen(Decorator.Kontext, pFilterkriterien);
        }

        public System.Collections.IList DatenQuelle {
            get {
                // The as-cast returns null when the current DataSource is not an IList, instead of
                // throwing.
                return base.DataSource as System.Collections.IList;
            }
            set {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes zurück auf einen Wert.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement">Feld, dass für den Datenauschnitt verwendet werden soll. Gibt man null an, wird jeder Datenauschnitt ausgewertet</param>
        public void SetzeDatenquelle<T>(T pElement) {
            // Wraps a single value into a list. Example: a project p gives [p], so the report
            // makes one pass; null gives an empty list, which triggers NoData and cancels the
            // report.
            var lMenge = new List<T>();         //jeder Datenauschnitt entpsricht dem übergebenen Feldinhalt
            if (pElement != null) {             //ansonsten wird jeder Datenauschnitt ausgewertet
                lMenge.Add(pElement);
            }
            base.DataSource = lMenge;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes zurück auf einen Wert.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente">Menge, dass Werte definiert, für die der Datenauschnitt verwendet werden soll</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            // The list reference is assigned as given, so changes the caller makes to it
            // afterwards are seen by the report.
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes zurück auf einen Wert.
        /// 
        /// besonderheit: zusätzlicehn Filter, die aber nur für die Testfälle dienen können, da sonstiger club undurchsichtig wird
        ///   -> per design, im normalfall wird nur ein datenquellenwert gesetzt und entsprechende filterkriterein in den bericht übernommen
        ///      wenn der Bericht im produktivsystem verwendet wird. Tests können aber anders sein
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
            // Must run before the report starts, because ReportStart reads every header value from
            // these criteria.
            mDecorator.Filterkriterien = pFilterkriterien;
            TProject lProject = mDecorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.Projekt, null);
            // Resolves to the generic single-element overload with T = TProject, so a missing
            // project produces an empty data source.
            SetzeDatenquelle(lProject);
        }

        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp) {
            // Type.Equals compares exact type identity, so subclasses of TProject are not
            // accepted.
            return pObjektTyp.Equals(typeof(TProject));
        }
        public Boolean IstVorschauVerfügbar {
            get {
                return true;
            }
        }

        /// <summary>
        /// Gibt an, ob die Layout-Import/Export-Funktionalität für diesen Bericht aktiv sein soll
        /// </summary>
        public Boolean LayoutImportExportMöglich {
            get {
                return true;
            }
        }

        public Boolean IstHauptbericht {
            get {
                return true;
            }
        }

        public Type DatenquelleTyp {
            get {
                return typeof(TProject);
            }
        }

        public Type DatenquelleTypBasis {
            get {
                // The base type is reported as the same type as DatenquelleTyp.
                return DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
            // Starts from an empty criteria set, which the overload below fills with defaults.
            var lFilterkriterien = new Filterkriterien();
            ZeigeAnMitFilter(pVorschaufenster, lFilterkriterien);
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
            // The caller's criteria object is stored and then modified in place, so the defaults
            // below become visible to the caller as well.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Defaultwerte für die möglichen Filterkriterien setzen
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Von, new Filterkriterium(DateTime.Today));
            // Defaults: the start date is today, and the billing-status selection is 0.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VerrechnungsstatusAuswahl, new Filterkriterium(0));

            // Filterfenster öffnen
            using (var lFrmFilterMitVonBisVerrechnungsstatusGruppierung
                = new FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusGruppierung()) {
                // The dialog receives this report and the preview window, which gives it what it
                // needs to act on the chosen criteria.
                lFrmFilterMitVonBisVerrechnungsstatusGruppierung.Bericht = this;
                lFrmFilterMitVonBisVerrechnungsstatusGruppierung.Vorschaufenster = pVorschaufenster;

                // Logikstruktur, um die Bezeichner und Änderungsmöglichkeiten der Filterkriterien zu steuern:
                IFilterControlsLogik lFilterkriterienControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFrmFilterMitVonBisVerrechnungsstatusGruppierung.FilterControls, mDecorator.Filterkriterien);
                // The controls logic works on the same criteria instance as the decorator, so
                // changes made in the dialog land directly in mDecorator.Filterkriterien. The
                // grouping choices set next are ordered by their display text, not by list order.
                lFrmFilterMitVonBisVerrechnungsstatusGruppierung.FilterControlsLogik = lFilterkriterienControlsLogik;

                //Gruppierung:
                List<BerichtGruppierung> lGruppierung = new List<BerichtGruppierung>() {
                    new BerichtGruppierung(BerichtGruppierung.Konstanten.Datum),
                    new BerichtGruppierung(BerichtGruppierung.Konstanten.KeineGruppierung),
                    new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter),
                    new BerichtGruppierung(BerichtGruppierung.Konstanten.Währung),
                    new BerichtGruppierung(BerichtGruppierung.Konstanten.Woche)
                };
                ((FilterControlComboBox)lFrmFilterMitVonBisVerrechnungsstatusGruppierung[FilterkriteriumArt.Gruppierung])._Datenquelle = lGruppierung.OrderBy(pGruppierung => pGruppierung.Bezeichnung);

                // Werte-Controls mit Werten füllen
                lFrmFilterMitVonBisVerrechnungsstatusGruppierung.LadeDaten();

                // Modal call. The using block disposes the dialog as soon as it is closed.
                lFrmFilterMitVonBisVerrechnungsstatusGruppierung.ShowDialog();
            }
        }

        public Boolean IstFürProgammVarianteVerfügbar {
            get {
                return true;
            }
        }

        public Boolean HatBenutzerGenügendRechte {
            get {
                // Always true. The rights check that actually runs is PrüfeBerechtigung.
                return true;
            }
        }

        public BerichtTyp Typ {
            get {
                // Each read creates a new BerichtTyp instance.
                return new BerichtTyp(BerichtTyp.Konstanten.TimeSafeStandard);
            }
        }

        /// <summary>
        /// Gibt an, ob dieser Bericht kundenindividuell erstellt worden ist
        /// Kundenindividuelle Berichte wurden nicht im Standard erfasst, dienen dem Kunden zum Filtern von ProKlinik-Berichten
        /// und haben eine höhere Priorität als Standardberichte und werden dem Bereich "Kundendiwiduelle Berichte" zugeordnet.
        /// </summary>
        public Boolean IstIndividuell {
            get {
                return false;
            }
        }

        protected override void Dispose(bool disposing) {
            // Adds nothing beyond the base disposal.
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        /// <summary>
        /// The Name strings of these sections and controls are assigned in InitializeComponent.
        /// ReportStart looks controls up through those names via SetzeControlText and SetzeBild, so
        /// changing a Name string breaks those lookups.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Holds the subreport control. Detail has height 0, so all entry rows appear through this
        /// group header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        /// <summary>
        /// Its ReportName is set at ReportStart to the type name of the chosen subreport class, and
        /// the decorator then creates the subreport for it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private Line mLineBerichtKopf;

        /// <summary>
        /// Benötigte Methode für die Designerunterstützung.
        /// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_ZeitleistungenZuProjekt));
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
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
            this.mLabelKunde,
            this.mLabelZeitraum,
            this.mLabelProjekt,
            this.mLabelVerrechnungsstatus,
            this.mLabelWährung,
            this.mTextBoxKunde,
            this.mTextBoxProjekt,
            this.mTextBoxZeitraum,
            this.mTextBoxVerrechnungsstatus,
            this.mTextBoxWährung,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLineBerichtKopf});
            this.BerichtKopf.Height = 1.228346F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanGrow = false;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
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
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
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
            // mLabelZeitraum
            // 
            resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mLabelVerrechnungsstatus
            // 
            resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
            this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxVerrechnungsstatus
            // 
            resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
            this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
            this.GruppenKopfUnterbericht.Height = 0.6666666F;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // mSubReportControl
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mTextBoxMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 7.086618F;
            this.mLineBerichtKopf.Y1 = 1.15748F;
            this.mLineBerichtKopf.Y2 = 1.15748F;
            // 
            // ActiveReport1
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run() {
            // Explicit interface implementation that forwards IBericht.Run to the ActiveReports
            // run method.
            this.Run();
        }
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument) {
            // Same forwarding, passing the synchronous-document flag through unchanged.
            this.Run(syncDocument);
        }
    }
}
