/*
 * Builds a landscape section report of expenses for one selected project. A header block shows
 * customer, project, currency, employee, billing status and period, and a subreport in a group
 * header renders the expense rows. All work runs through a BerichtDecorator. ErzeugeDecorator must
 * run before Initialisiere, ReportStart and the frontend methods, because they dereference
 * mDecorator. ZeigeAnMitFilter stores the filter criteria and opens a modal filter dialog.
 * SetzeDatenquelle(Filterkriterien) binds the main report to a list holding at most the selected
 * project; at ReportStart the subreport type and header texts are taken from the same criteria,
 * and an empty source ends in NoData cancelling the report.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using System.Drawing;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using GrapeCity.ActiveReports;
    using System.Collections;
    using Cytanex.TimeSafeLeistungserfassung.Properties;

    #region was man alles so anpassen kann auf der Namensebene

    /// <summary>
    ///   Summary description for B0005_SpesenZuProjekt.
    /// </summary>
    public class B0005_SpesenZuProjekt : SectionReport, IBericht, IBerichtEreignisse {
        /// <summary>
        /// Public reference to the report itself; the constructor sets it to this instance right
        /// after the layout is built.
        /// </summary>
        public B0005_SpesenZuProjekt mReport;
        /// <summary>
        /// Reset to null at the start of every run by BerichtEreignis_ReportStart.
        /// </summary>
        public TExpenseService mAktuellerDatensatz;
        /// <summary>
        /// Null until ErzeugeDecorator runs. It holds the context, the filter criteria and the
        /// currency used by this report, and nearly every member reads it.
        /// </summary>
        protected BerichtDecorator mDecorator;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        /// <summary>
        /// Its ReportName is decided at ReportStart from the grouping filter; the decorator then
        /// creates the subreport into this control.
        /// </summary>
        protected GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        protected GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        protected GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        protected GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        protected GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        protected GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        protected GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;

        /// <summary>
        /// InitializeComponent must run first so that the sections and controls exist before any
        /// event or decorator call touches them by name.
        /// </summary>
        public B0005_SpesenZuProjekt() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.mReport = this;
        }

        #region Eigenschaften und Methoden

        public Bitmap SymbolKlein {
            get { return Properties.Resources.spesen_16; }
        }

        public Bitmap SymbolGross {
            get { return Properties.Resources.spesen_32; }
        }

        /// <summary>
        /// This stays false because ExportiereInExcel only throws NotSupportedException, so callers
        /// should test this flag before offering an Excel export.
        /// </summary>
        public bool ExcelExportIstMöglich {
            get { return false; }
        }

        public void ExportiereInExcel() {
            throw new NotSupportedException("Der Excel-Export wird von diesem Bericht nicht unterstützt.");
        }

        /// <summary>
        /// Gibt das Decorator-Objekt zurück.
        /// </summary>
        /// <returns>Das Decorator-Objekt.</returns>
        public IBerichtDecorator Decorator {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt einen Berichtsdectorator und liefert ihn zurück.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition.</param>
        /// <returns>Einen Berichtsdecorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
            // Replaces any earlier decorator. Initialisiere, the report events and the frontend
            // methods all use whichever instance was created last.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Führt Initialisierung des Berichts vor dem Start des Berichts durch.
        /// </summary>
        public virtual void Initialisiere() {
            // This guard makes the required order explicit: ErzeugeDecorator first, then
            // Initialisiere, which hands this report to the decorator.
            if (mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Bericht nach dem Druck. 
        /// </summary>
        public void ReInitialisiere() {
            // There is no null guard here, so calling this before ErzeugeDecorator raises a
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        #endregion //Eigenschaften und Methoden

        #region BerichtEreignisse

        /// <summary>
        /// Runs once per report run and expects mDecorator.Filterkriterien to be set already,
        /// through SetzeDatenquelle or ZeigeAnMitFilter. It fills every header text from those
        /// criteria before any row is fetched.
        /// </summary>
        public virtual void BerichtEreignis_ReportStart(SectionReport rpt) {   //StartEreignis

            // Zurücksetzen (für den Fall, dass versehentlich FetchData() einmal zuviel aufgerufen  wird)
            mAktuellerDatensatz = null;
            // Unterbericht: nach Mitarbeiter gruppiert, wenn so gewählt, sonst nach Datum; lädt seine Zeilen aus den Filterkriterien.
            mSubReportControl.ReportName = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ComboBoxGruppierungTBA, 0) == (int)BerichtGruppierung.Konstanten.MitarbeiterProjekt
                ? typeof(B0005_02_SpesenGruppiertNachMitarbeiter).Name : typeof(B0005_01_SpesenGruppiertNachDatum).Name;
            // If ErzeugeUnterbericht returns null, the null-conditional skips binding and the
            // subreport area stays empty. Otherwise the subreport gets the same filter criteria
            // object as the main report.
            mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);

            // Kundenlogo setzen
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // Berichtsfuss setzen
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            // If no project is selected, customer, project and currency all show "-" and the
            // decorator's currency is left unchanged.
            TProject vProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MultiDropProjektTBP, (TProject)null);
            if (vProjekt == null) {
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, "-");
            } else {
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, vProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, vProjekt.NameMitProjektNummer);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, vProjekt.TMasterCurrency.StrCurrency);
                // The project's currency is stored on the decorator so that code sharing this
                // decorator sees it.
                mDecorator.Währung = vProjekt.TMasterCurrency;
            }

            // There are three outcomes. With no employee filter the field shows the "all" text.
            // With an ID whose employee is found it shows the full name. With an ID that finds no
            // employee it shows "-".
            int? vMitarbeiterID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.ComboBoxMitarbeiterTBA, null);
            if (vMitarbeiterID.HasValue) {
                TEmployee vMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, vMitarbeiterID.Value);
                if (vMitarbeiter != null) {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, vMitarbeiter.GanzerName);
                } else {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                }
            } else {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
            }

            // A missing billing-status filter yields 0, which is cast to the enum, and the header
            // shows that status's Bezeichnung.
            Verrechnungsstatus.Konstanten vVerrechnungsStatus = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert<int>(FilterkriteriumArt.RadioGroupVerrechnungsstatus, 0);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, new Verrechnungsstatus(vVerrechnungsStatus).Bezeichnung);
            // The period text is built by the filter criteria with " - " between start and end.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
    }

        /// <summary>
        /// These empty handlers satisfy IBerichtEreignisse; this report does no per-section
        /// formatting of its own.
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

        /// <summary>
        /// EreignisFetchData
        /// </summary>
        /// <param name="pEOF"></param>
        public void BerichtEreignis_FetchData(bool pEOF) {
            // Row fetching is handled entirely by the decorator, which receives the end-of-data
            // flag unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
            // With no rows, for example after SetzeDatenquelle with a null project, the report the
            // decorator holds is cancelled instead of rendered.
            mDecorator.Report.Cancel();
        }

        #endregion //Berichtereignisse

        #region Berichte im Frontend

        /// <summary>
        /// Prüft, ob der Bericht abgerufen werden kann (Filter).
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>True, wenn es passt</returns>
        public virtual bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) {
            // Only the presence of the project key is tested; the value stored under it is not
            // inspected here. When the key is missing, an info message is shown and false is
            // returned.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MultiDropProjektTBP)) {
                return true;
            }
            Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
            return false;
        }

        /// <summary>
        /// Prüft, ob der Benutzer die notwendigen Rechte zu dem Bericht hat.
        /// Der Bericht bezieht seine Daten aus mehreren Datenbankobjekten, deswegen ist die Prüfungsmethode auch allgemein ausgelegt.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>
        /// true: Der Benutzer hat alle Rechte, um den Bericht anzuzeigen.
        /// false: Der Benutzer hat nicht alle Rechte, um den Bericht anzuzeigen.
        /// </returns>
        public virtual bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) {
            // && short-circuits, so the permission check runs only if a project key exists. It
            // reads Decorator.Kontext and therefore needs ErzeugeDecorator to have run.
            return PrüfeFilterkriterien(pFilterkriterien) && BerichtDecorator.PrüfeBerechtigungProjektLeistungen(this.Decorator.Kontext, pFilterkriterien);
        }

        /// <summary>
        /// Setzt die allgemeine Datenquelle für den Bericht.
        /// </summary>
        /// <param name="pDatenQuelle">die Datenquelle</param>
        public IList DatenQuelle {
            // The as cast returns null when DataSource is set to something that is not an IList.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht. 
        /// Die Datenquelle kann ein einzelnes Objekt oder eine Liste sein.
        /// </summary>
        /// <param name="pElement">Das Element oder die Liste.</param>
        public void SetzeDatenquelle<T>(T pElement) {
            // A single object is wrapped in a new list. Null gives an empty list, so the report
            // has no rows and goes through NoData.
            List<T> vElemente = new List<T>();
            if (pElement != null) {
                vElemente.Add(pElement);
            }
            this.DataSource = vElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht. 
        /// Die Datenquelle ist eine Liste.
        /// </summary>
        /// <typeparam name="T">Datenbankobjektyp</typeparam>
        /// <param name="pElemente">Die Elemente</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            // The caller's list becomes the data source as passed, without wrapping.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht. 
        /// Die Datenquelle bezieht sich auf den ausgewählten TProject über die Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien, von denen der TProject geholt werden soll.</param>
        public virtual void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
            // The criteria are stored on the decorator first because ReportStart and the subreport
            // read them from there. The project value has static type TProject, so the
            // single-element overload is chosen and the main report gets zero or one row.
            mDecorator.Filterkriterien = pFilterkriterien;
            TProject vProject = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MultiDropProjektTBP, (TProject) null);
            SetzeDatenquelle(vProject);
        }

        /// <summary>
        /// Prüft ob der Bericht für die angegebenen Datenobjektart aufgerufen werden kann. 
        /// </summary>
        /// <param name="pObjektTyp">Die Art des Objekts.</param>
        /// <returns>true, wenn er angezeigt werden kann, sonst false.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
            // This is exact type equality, so a subclass of TProject returns false.
            return pObjektTyp.Equals(typeof(TProject));
        }

        /// <summary>
        /// Sagt aus, ob eine Vorschau angezeigt werden kann.
        /// </summary>
        public bool IstVorschauVerfügbar {
            get { return true; }
        }

        /// <summary>
        /// Sagt aus, ob ein Layout-Im-/Export möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich {
            get { return true; }
        }

        /// <summary>
        /// Sagt aus, ob es sich bei dem Bericht um einen Hauptbericht handelt. 
        /// Subberichte werden von der Berichtsliste unter Extras \SystemEinstellungen ausgeschlossen. 
        /// Zudem kann der Hauptbericht für ein Projekt zur Vorbelegung verwendet werden. 
        /// Zu jeden Hauptbericht muss mindestens ein Subbericht existieren.
        /// </summary>
        public bool IstHauptbericht {
            get { return true; }
        }

        /// <summary>
        /// Sagt aus, von welchem Objekttyp der Bericht ist, der im UserControl FilterControlsAuswahl für den Button Drucken angezeigt werden soll. 
        /// </summary>
        public Type DatenquelleTyp {
            get { return typeof(TProject); }
        }

        /// <summary>
        /// Sagt aus, von welchem Objekttyp(Basis) der Bericht ist, der im UserControl FilterControlsAuswahl für den Button Drucken angezeigt werden soll. 
        /// </summary>
        /// <returns>Der Typ der DAtenquelle</returns>
        public Type DatenquelleTypBasis {
            // The base type is the same as DatenquelleTyp for this report.
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschau mit leeren Filterkriterien an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster, in dem der Bericht angezeigt werden soll.</param>
        public virtual void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
            // Starts from a new, empty criteria set, which the overload below fills with default
            // values.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschau
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster, in dem der Bericht angezeigt werden soll.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public virtual void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
            // The passed criteria become the decorator's criteria, and defaults are added for the
            // start date (today) and a billing-status entry of 0.
            mDecorator.Filterkriterien = pFilterkriterien;
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DateTimePickerZeitVon, new Filterkriterium(DateTime.Today));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ComboBoxVerrechnungsstatus, new Filterkriterium(0));
            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (FilterDialogBasis vFilterDialog = new FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusGruppierung()) {
                //Das Vorschauformular ist immer modal zum übergeordneten Filterform
                vFilterDialog.Bericht = this;
                // The dialog gets both this report and the preview window so it can show the
                // report from there.
                vFilterDialog.Vorschaufenster = pVorschaufenster;
                //die FilterControlsLogik wird hier explizit gesetzt
                IFilterControlsLogik vFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, vFilterDialog.FilterControls, this.mDecorator.Filterkriterien);
                // This logic object is built on the decorator's own Filterkriterien instance, so
                // it and the report share one criteria object.
                vFilterDialog.FilterControlsLogik = vFilterControlsLogik;
                // Hier werden die BerichtsGruppierungen für diesen Bericht festgelegt
                List<BerichtGruppierung> vBerichtsGruppierungen = new List<BerichtGruppierung>{
                        new BerichtGruppierung(BerichtGruppierung.Konstanten.MitarbeiterProjekt),
                        new BerichtGruppierung(BerichtGruppierung.Konstanten.ProjektMitarbeiter),                        
                        new BerichtGruppierung(BerichtGruppierung.Konstanten.SpesenMitarbeiterUndDatum)
                };
                // Und hier werden sie sortiert in die Combobox geschoben
                ((FilterControlComboBox)vFilterDialog[FilterkriteriumArt.ComboBoxGruppierungTBA])._Datenquelle = vBerichtsGruppierungen.OrderBy(lGruppierung => lGruppierung.Bezeichnung);
                //alle Werte der Filterkriterien in den FilterControls setzen
                vFilterDialog.LadeDaten();
                // The grouping combo offers three options sorted by display name. At ReportStart
                // only MitarbeiterProjekt selects the per-employee subreport; ProjektMitarbeiter
                // and SpesenMitarbeiterUndDatum both get the by-date subreport. The call blocks
                // until the dialog closes.
                vFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Sagt aus, ob der Bericht für eine bestimmte Programm Variante verfügbar ist. 
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar {
            get { return true; }
        }

        /// <summary>
        /// Sagt aus, ob der Benutzer die notwendigen Rechte zum Aufruf des Berichts hat. 
        /// </summary>
        /// <returns> true: Der Benutzer hat die notwendigen Berechtigungen, um diesen Bericht aufzurufen.</returns>
        public bool HatBenutzerGenügendRechte {
            // This is true for every user; the actual rights check happens in PrüfeBerechtigung.
            get { return true; }
        }

        /// <summary>
        /// Gibt den Typinformation zurück, der zu diesem UserControl gehört.
        /// </summary>
        public BerichtTyp Typ {
            // A new BerichtTyp object is created on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        /// <summary>
        /// Sagt aus, dass ein Bericht speziell für einen Verrechnungsposten erfasst bzw. von ActiveReports extra vorbereitet worden ist. 
        /// </summary>
        /// <remarks>
        /// Von der abgeleitenten Klasse nur überschreiben, falls der Wert true sein soll
        /// </remarks>
        public virtual bool IstIndividuell {
            // Stays false here; it is virtual so a derived report can return true.
            get { return false; }
        }

        #endregion //Berichte im Frontend

        /// <summary>
        /// The explicit interface implementations forward to SectionReport.Run, so callers holding
        /// only IBericht can start the report.
        /// </summary>
        void IBericht.Run() {
            base.Run();
        }

        void IBericht.Run(bool syncDocument) {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Only forwards to the base class; no extra resources are released here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and loads their layout from resources. Sections are added in this
        /// order: report header, page header, group header holding the subreport, zero-height
        /// detail, group footer, page footer, and a hidden report footer. The page is landscape A4
        /// with a print width of 10 inches. Controls keep the names set here because ReportStart
        /// looks them up by name through the decorator.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0005_SpesenZuProjekt));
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
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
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
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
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
            // mSubReportControl
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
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
            // B0005_SpesenZuProjekt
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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

    }

    #endregion //was man alles so anpassen kann auf der Namensebene


}
