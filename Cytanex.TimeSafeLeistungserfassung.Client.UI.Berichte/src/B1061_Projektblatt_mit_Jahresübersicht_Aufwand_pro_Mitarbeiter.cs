using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// A section report with one page per project: the group footer forces a page break after each
    /// project. Sub-reports are resolved by ReportName, and the decorator holds the shared criteria
    /// and context.
    /// </summary>
    public class B1061_Projektblatt_mit_Jahresübersicht_Aufwand_pro_Mitarbeiter : SectionReport, IBericht, IBerichtEreignisse
    {
        //*******************************************************************
        /// <summary>Report Instance.</summary>
        //*******************************************************************
        public B1061_Projektblatt_mit_Jahresübersicht_Aufwand_pro_Mitarbeiter mReport;

        //*******************************************************************
        /// <summary>Der Berichtsdecorator.</summary>
        //*******************************************************************
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Zero height and shrinkable, so each project record prints nothing in the detail band;
        /// everything visible for a project lives in the group headers, the group footer and the
        /// sub-reports.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Zero height, so pages carry no running header; the title, logo and cut-off date appear
        /// once, in BerichtKopf.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// Its format string uses both the current page number and the total page count, so the
        /// page total covers every project page in the run.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        /// <summary>
        /// Its designer text is only a placeholder; the report-start handler replaces it with the
        /// text built from the program context.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// Invisible in the designer layout; the report-start handler passes it the system logo
        /// through the decorator by section and control name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        /// <summary>
        /// Shows the cut-off date. It is filled at report start from the Datum criterion, not
        /// through a data binding.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbrechnenPer;
        /// <summary>
        /// Its DataField is ProjektID, so a new group, and with the footer's page break a new page,
        /// starts whenever the project ID changes between consecutive rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZeitleistungen;
        /// <summary>
        /// All four sub-report controls start with Report set to null; a report instance is
        /// attached only when the project group header is formatted.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpesenleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSpesenleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpesenleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalOffenPerPlusBereitsInRechnungGestellt;
        /// <summary>
        /// Bound to OffeneHonorarsumme, so reading it triggers the invoice scan behind
        /// SummeTeilzahlungen for that row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffeneHonorarsumme;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZwischentotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZwischentotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfRechnungen;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlRechnungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussRechnungen;
        /// <summary>
        /// Bound to ProjektNameMitProjektNummer, the leading line of each project page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Bound to Verantwortlich, the project leader's login, or empty when the project has no
        /// leader.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        /// <summary>
        /// Bound to ProjektleiterGanzerNameInversMitPersonalNr, which is null for projects without
        /// a leader, leaving the box blank.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        /// <summary>
        /// Bound to Rechnungsadresse. It is taller than the other header boxes so that a multi-line
        /// address fits.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        /// <summary>
        /// Bound to Honorarsumme, which looks up the fee attribute and its definition on every
        /// read.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorarsumme;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        /// <summary>
        /// Bound to KumulierteFakturen. The first read computes and caches the sum of invoices up
        /// to Stichtag.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKumulierteFakturen;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGesamttotalAufgelaufenMinusFakturiert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitNebenkosten;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSatz2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenJahr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetragJahreszahl;
        /// <summary>
        /// The twelve month headings are 0.4370079 wide and step by about 0.437 from Jan at
        /// 2.459056. For example, Aug (label6) sits at 5.518111, between Jul at 5.081103 and Sep at
        /// 5.955118. Twelve steps add up to about 5.244, the width of the Zeit/Nebenkosten heading
        /// above them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJanuarFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFebruarFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMärzFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAprilFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMaiFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuniFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuliFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSeptemberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOktoberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNovemberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDezemberFerien;
        /// <summary>
        /// This is the August heading. It keeps a designer name unlike its neighbours, so search by
        /// this name when changing the month row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenJahreszahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenKumuliert;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenKumuliert2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetragKumuliert;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetragKumuliert2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        /// <summary>
        /// The four totals use the same Left offsets as the Std./Betrag column headings (7.776382,
        /// 8.318111, 8.85984, 9.401576). Moving a heading therefore means moving its total too.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliertTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahrTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenKumuliertTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJahrTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineZwischentotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineZwischentotal1;
        //======================================================================

        //*******************************************************************
        /// <summary>Initialisiert ein B1061_Projektblatt_mit_Jahresübersicht_Aufwand_pro_Mitarbeiter Objekt.</summary>
        //*******************************************************************
        public B1061_Projektblatt_mit_Jahresübersicht_Aufwand_pro_Mitarbeiter()
        {
            // Builds every section and control and assigns the Name strings that the decorator
            // later looks up. It must run before any member touches a control.
            InitializeComponent();
            // Self-reference, set once after the layout is built.
            mReport = this;
        }

        //*************************************************************
        /// <summary>
        /// Symbol klein/child form icon.
        /// </summary>
        //*************************************************************
        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_statistik_16; }
        }

        //*************************************************************
        /// <summary>
        /// Symbol gross.
        /// </summary>
        //*************************************************************
        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_statistik_32; }
        }

        //*************************************************************
        /// <summary>
        /// Indiziert ob es den Excel Export zulässt.
        /// </summary>
        //*************************************************************
        public bool ExcelExportIstMöglich
        {
            // Excel export is disabled, and ExportiereInExcel throws accordingly.
            get { return false; }
        }

        //*************************************************************
        /// <summary>
        /// Führt den Excel Export durch.
        /// </summary>
        //*************************************************************
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        //*************************************************************
        /// <summary>
        /// Der Berichtsdecorator.
        /// </summary>
        //*************************************************************
        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has run.
            get { return mDecorator; }
        }

        //*************************************************************
        /// <summary>
        /// Erzeugt den Berichtsdecorator.
        /// </summary>
        /// <param name="pKontext">Der Programmkontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition.</param>
        //*************************************************************
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator. Criteria and context held by an earlier one are no
            // longer reachable from this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        //*************************************************************
        /// <summary>
        /// Initialisiert den Bericht; wird beim zum ersten Mal anzeigen aufgerufen.
        /// Alle Layoutbezogene Einstellungen können hier gemacht werden.
        /// </summary>
        //*************************************************************
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; most members here dereference
            // mDecorator without checking it.
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            // The decorator receives this report so that it can act on its sections and controls.
            mDecorator.Initialisiere(this);
        }

        //*************************************************************
        /// <summary>
        /// Wird aufgerufen um eine umgekehrte Initialisierung herbeizuführen; muss nur von Initialisiere() dekorierten Berichten aufgerufen werden.
        /// </summary>
        //*************************************************************
        public void ReInitialisiere()
        {
            // Like most members here, this needs a decorator created beforehand by
            // ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }

        //*************************************************************
        /// <summary>
        /// Prüft ob der Bericht fähig ist die Filterkriterien zu verarbeiten.
        /// </summary>
        /// <param name="pFilterkriterien">Kriterien, nach welchen gefiltert wird.</param>
        //*************************************************************
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Returns true without looking at the criteria, so even null passes this check.
            return true;
        }

        //*************************************************************
        /// <summary>
        /// Prüft ob der Bericht Berechtigung zum Aufruf (nach vordefinierten Filterkriterien) hat.
        /// </summary>
        /// <param name="pFilterkriterien">Kriterien, nach welchen gefiltert wird.</param>
        //*************************************************************
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        //*************************************************************
        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <value>The data source.</value>
        //*************************************************************
        public IList DatenQuelle
        {
            // The as-cast yields null when the data source is not an IList. An example is a single
            // object set through SetzeDatenquelle<T>(T).
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        //*************************************************************
        /// <summary>
        /// Setzt die Datenquelle  des zweiten Berichts; für generische Berichte ist eine Verkettung mehrerer Datenquellentypen nicht möglich.
        /// </summary>
        //*************************************************************
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Sets a single object as the data source; the report then has one record.
            DataSource = pElement;
        }

        //*************************************************************
        /// <summary>
        /// Setzt die Datenquelle des Hauptberichts;für generische Berichte ist eine Verkettung mehrerer Datenquellentypen nicht möglich.
        /// </summary>
        //*************************************************************
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // A List<BerichtsDaten> also implements the non-generic IList, so DatenQuelle returns
            // it unchanged after this assignment.
            DataSource = pElemente;
        }

        //*************************************************************
        /// <summary>
        /// Erzeugt die Datenquelle auf Grund der Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        //*************************************************************
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The decorator keeps these criteria. The report-start handler and the project group
            // header read them later, and the group header copies them per project.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Only projects with the active flag set are loaded. The project team is included
            // because the BerichtsDaten constructor searches it for the project leader.
            var lAttributDefFilter = Filterkriterien.LeereListe;
            // Filters on the BAttributDefAktiv kind with the value 1, passed to BcProjekt.Liefere
            // together with the context.
            lAttributDefFilter.FügeHinzu(FilterkriteriumArt.BAttributDefAktiv, 1);
            // The result is walked with ForEach below, one BerichtsDaten per returned project, in
            // the order returned.
            var lDatenquelle = BcProjekt.Liefere(mDecorator.Kontext, lAttributDefFilter, IncludeTabelle.ProjektTeam);

            //==========================================

            BerichtsDaten.BerichtDecorator = mDecorator;
            // Stichtag and BerichtDecorator are static on BerichtsDaten and are set here before
            // the rows are built, because the invoice sums read them lazily. The Datum criterion
            // falls back to today when it is absent.
            BerichtsDaten.Stichtag = pFilterkriterien.LiefereWert(FilterkriteriumArt.Datum, DateTime.Today);

            // Rows are created here in load order, and only the sort after this list gives them
            // their final order. Their invoice sums are not computed yet; that happens lazily when
            // a bound control first reads them.
            var lDatenquelleAngereichert = new List<BerichtsDaten>();

            // After this the list is sorted numerically only if every project number is a whole
            // number. A single non-numeric number switches every row to string order. For example,
            // 999, 1000 and A1 sort as 1000, 999, A1, because the comparison is character by
            // character. An empty list passes the all-numeric test trivially.
            lDatenquelle.ForEach(x => lDatenquelleAngereichert.Add(new BerichtsDaten(x)));

            //==========================================

            if (lDatenquelleAngereichert.Where(x => x.IstProjektNrEineZahl).Count() == lDatenquelleAngereichert.Count)
                lDatenquelleAngereichert = lDatenquelleAngereichert.OrderBy(x => x.ProjektNrAlsZahl).ToList();
            else
                lDatenquelleAngereichert = lDatenquelleAngereichert.OrderBy(x => x.ProjektNr).ToList();

            // Resolves to the IList<T> overload, which makes the sorted list the data source of
            // the main report.
            SetzeDatenquelle(lDatenquelleAngereichert);

        }

        //*************************************************************
        /// <summary>
        /// Prüft ob der Bericht für die übergebene Entität aufrufbar ist. (bspw. Projektliste für Personaldetail nicht aufrufbar)
        /// </summary>
        /// <param name="pObjektTyp"></param>
        //*************************************************************
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Never offered for a single object; it is started only as a main report from the
            // report manager.
            return false;
        }

        /// <summary>
        /// Returns true, so a preview is always offered for this report.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Returns true, so the layout may be imported and exported.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        //*************************************************************
        /// <summary>
        /// Indiziert ob es sich um einen Hauptbericht, welcher auch direkt aus dem Berichtsmanager aus aufrufbar ist, handelt.
        /// </summary>
        //*************************************************************
        public bool IstHauptbericht
        {
            // Returns true, so the report can be started directly from the report manager.
            get { return true; }
        }

        //*************************************************************
        /// <summary>
        /// Setzt den Datentyp des DatenquellenObjekts. 
        /// </summary>
        //*************************************************************
        public Type DatenquelleTyp
        {
            // Matches the element type of the list built in SetzeDatenquelle(Filterkriterien).
            get { return typeof(BerichtsDaten); }
        }

        //*************************************************************
        /// <summary>
        /// Setzt den Datentyp des Datenquellenobjekts, welches die Basis des eigentlichen DatenquellenObjekts darstellt,
        /// d.h. welches mit dem ObDatenquelle instanziert wird, bzw. welches die benötigten Datenelemente enthält. 
        /// Das Objekt soll die Anbindung an das Programm DatenClientSeitig lösen.
        /// </summary>
        //*************************************************************
        public Type DatenquelleTypBasis
        {
            // TProject is the type each BerichtsDaten row wraps.
            get { return typeof(TProject); }
        }

        //*************************************************************
        /// <summary>
        /// Zeigt den Bericht mit Filterdialog an.
        /// </summary>
        //*************************************************************
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria object; the other overload then adds today's Datum
            // entry to it.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        //*************************************************************
        /// <summary>
        /// Zeigt den Bericht mit Filterdialog an.
        /// </summary>
        //*************************************************************
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The Datum criterion is replaced with today's date before the dialog opens, so any
            // date passed in by the caller is discarded. The criteria object is the caller's
            // instance and is changed in place.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Removing the entry first leaves exactly one Datum entry after the add that follows.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Datum);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum, new Filterkriterium(DateTime.Today));

            // This assigns the same instance again; the criteria already contain the new date.
            mDecorator.Filterkriterien = pFilterkriterien;
            //in jedem Fall filterdialog anzeigen
            using (FilterDialogBasis lFilterControl = new FilterDialogB1061())
            {
                lFilterControl.Bericht = this;
                lFilterControl.Vorschaufenster = pVorschaufenster;

                // The logic gets the context, the dialog's filter controls and the decorator's own
                // criteria instance, not a copy of it.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterControl.FilterControls, mDecorator.Filterkriterien);
                lFilterControl.FilterControlsLogik = lLogik;

                // Data for the filter controls is loaded before the dialog is shown, after
                // Bericht, Vorschaufenster and the logic have been assigned.
                lFilterControl.LadeDaten();
                // The dialog opens every time, even when criteria are already given, so the user
                // can confirm the cut-off date. The dialog is disposed when it closes.
                lFilterControl.ShowDialog();
            }
        }

        //*************************************************************
        /// <summary>
        /// Gibt an ob der Bericht für die gewählte Programm-Variante verfügbar ist.
        /// </summary>
        //*************************************************************
        public bool IstFürProgammVarianteVerfügbar
        {
            // Returns true, so the report is available in every program variant.
            get { return true; }
        }

        //*************************************************************
        /// <summary>
        /// Prüft ob der angemeldete Benutzer ausreichend Rechte hat, diesen Bericht auszuführen
        /// </summary>
        //*************************************************************
        public virtual bool HatBenutzerGenügendRechte
        {
            // Only administrators may run this report; the filter and permission checks above
            // always pass.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator; }
        }

        //*************************************************************
        /// <summary>
        /// Gibt die Art des Berichts an.
        /// </summary>
        //*************************************************************
        public BerichtTyp Typ
        {
            // A new BerichtTyp with the Unbestimmt constant is created on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Unbestimmt); }
        }

        //*************************************************************
        /// <summary>
        /// Gibt an ob der Bericht ein generischer oder ein indiviudeller (datengebundener) Bericht ist.
        /// </summary>
        //*************************************************************
        public bool IstIndividuell
        {
            // Returns true, marking this as a data-bound report rather than a generic one.
            get { return true; }
        }

        //*************************************************************
        /// <summary>Berichts ereignis_ report start.</summary>
        /// <param name="rpt">The report.</param>
        //*************************************************************
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is reset so that the header and logo are set independently of any
            // record left over from an earlier run.
            mDecorator.AktuellerDatensatz = null;
            // nameof yields the field identifier. It only matches the control's Name assigned in
            // InitializeComponent while both stay identical, so renaming the field alone breaks
            // the lookup.
            mDecorator.SetzeBild(nameof(BerichtKopf), nameof(mKundenlogo), mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // Replaces the placeholder footer text with the text built from the program context.
            mDecorator.SetzeControlText(nameof(SeitenFuss), nameof(mLabelFuss), BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            //-----------------------------
            //Filterkriterien auf dem Berichtskopf setzen
            //-----------------------------
            DateTime lStichtag = mDecorator.Filterkriterien[FilterkriteriumArt.Datum].Datum;
            // Reads the Datum criterion through the indexer, so a Datum entry is expected, and
            // ZeigeAnMitFilter adds one. SetzeDatenquelle, by contrast, falls back to today when
            // the entry is absent.
            mDecorator.SetzeControlWert(nameof(BerichtKopf), nameof(mTextBoxAbrechnenPer), lStichtag);
        }

        /// <summary>
        /// This handler and the other empty ones below do nothing; those sections render from their
        /// layout and data bindings alone.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_DetailFormat()
        {

        }

        /// <summary>
        /// Unterberichte je Projekt (B1061_01 bis _04): die Filterkriterien mit dem Projekt und dem Stichtag unter den Namen, die sie lesen.
        /// </summary>
        public void BerichtEreignis_GruppenKopfProjekt_Format()
        {
            // When the current record is not a BerichtsDaten, for example null before the first
            // fetch because report start clears it, the sub-reports are not given new criteria.
            if (!(mDecorator.AktuellerDatensatz is BerichtsDaten lDaten))
            {
                // Leaving early keeps whatever data sources the sub-reports received for the
                // previous project.
                return;
            }
            // Builds a new criteria object from the shared one. The per-project entries below are
            // added to it, not to mDecorator.Filterkriterien, which other projects still need
            // unchanged.
            var lKriterien = new Filterkriterien(mDecorator.Filterkriterien);
            // Three ID kinds receive the project ID and two date kinds receive the cut-off date.
            // For example, for project ID 42, Projekt, Projektstammdaten_Id and ProjektId are set
            // to 42, while Stichtag and InklusivBis are set to BerichtsDaten.Stichtag.
            foreach (var lArt in new[] { FilterkriteriumArt.Projekt, FilterkriteriumArt.Projektstammdaten_Id, FilterkriteriumArt.ProjektId, FilterkriteriumArt.Stichtag, FilterkriteriumArt.InklusivBis })
            {
                // Removing before adding replaces any value of the same kind that came from the
                // user's criteria, so each kind holds exactly one entry.
                lKriterien.Entferne(lArt);
                // The date is the static BerichtsDaten.Stichtag set during the data load, the same
                // cut-off that the rows use for their invoice sums.
                lKriterien.FügeHinzu(lArt, lArt == FilterkriteriumArt.Stichtag || lArt == FilterkriteriumArt.InklusivBis ? new Filterkriterium(BerichtsDaten.Stichtag) : new Filterkriterium(lDaten.ProjektID));
            }
            // All four sub-reports get the same lKriterien instance, once per formatting of the
            // project group header.
            foreach (var lSubReportControl in new[] { mSubReportControlZeitleistungen, mSubReportControlMaterialleistungen, mSubReportControlSpesenleistungen, mSubReportControlRechnungen })
            {
                // The null-conditional call skips a sub-report control silently when the decorator
                // returns null for it.
                mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle(lKriterien);
            }
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {

        }

        /// <summary>
        /// The end-of-data flag is passed on unchanged.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handed to the decorator, which also tracks the current record for
            // the sections.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Headers are added to Sections from outermost to innermost and
        /// footers in reverse, so the project group encloses the column headings, sub-reports,
        /// totals and invoices. The group footer is the last band of each project.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1061_Projektblatt_mit_Jahresübersicht_Aufwand_pro_Mitarbeiter));
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxAbrechnenPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxHonorarsumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxKumulierteFakturen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxOffeneHonorarsumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxGesamttotalAufgelaufenMinusFakturiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            GruppenKopfZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            GruppenFussZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            mSubReportControlSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            GruppenFussSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            mSubReportControlMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            GruppenFussMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfZwischentotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxBetragKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxBetragJahrTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxStundenKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxStundenJahrTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLineZwischentotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLineZwischentotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            GruppenFussZwischentotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfRechnungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            mSubReportControlRechnungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            GruppenFussRechnungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            mLabelSpaltenüberschriftZeitNebenkosten = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftSatz2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftStundenJahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftBetragJahreszahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftJanuarFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftFebruarFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftMärzFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftAprilFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftMaiFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftJuniFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftJuliFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftSeptemberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftOktoberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftNovemberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftDezemberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftStundenJahreszahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftStundenKumuliert = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftStundenKumuliert2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftBetragKumuliert = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftBetragKumuliert2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAbrechnenPer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxHonorarsumme).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKumulierteFakturen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTotalOffenPerPlusBereitsInRechnungGestellt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOffeneHonorarsumme).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxGesamttotalAufgelaufenMinusFakturiert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetragKumuliertTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetragJahrTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxStundenKumuliertTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxStundenJahrTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftZeitNebenkosten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSatz2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMitarbeiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenJahr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetragJahreszahl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftJanuarFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftFebruarFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMärzFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAprilFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMaiFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftJuniFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftJuliFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSeptemberFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftOktoberFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftNovemberFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftDezemberFerien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenJahreszahl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenKumuliert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenKumuliert2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetrag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetragKumuliert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetragKumuliert2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSatz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            Detail.CanShrink = true;
            Detail.Height = 0f;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            //
            // SeitenKopf
            //
            SeitenKopf.Height = 0f;
            SeitenKopf.Name = "SeitenKopf";
            //
            // SeitenFuss
            //
            SeitenFuss.CanShrink = true;
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mReportInfoFuss, mLabelFuss, mLineSeitenFuss });
            SeitenFuss.Height = 0.3893701f;
            SeitenFuss.Name = "SeitenFuss";
            //
            // mReportInfoFuss
            //
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            mReportInfoFuss.Height = 0.1968504f;
            mReportInfoFuss.Left = 11.78662f;
            mReportInfoFuss.Name = "mReportInfoFuss";
            mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
            mReportInfoFuss.Top = 0.06259843f;
            mReportInfoFuss.Width = 2.945667f;
            //
            // mLabelFuss
            //
            mLabelFuss.ClassName = "SeitenFuss";
            mLabelFuss.Height = 0.1968504f;
            mLabelFuss.HyperLink = null;
            mLabelFuss.Left = 0f;
            mLabelFuss.Name = "mLabelFuss";
            mLabelFuss.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            mLabelFuss.Text = "Firma, User, Datum";
            mLabelFuss.Top = 0.06259842f;
            mLabelFuss.Width = 8.20315f;
            //
            // mLineSeitenFuss
            //
            mLineSeitenFuss.Height = 7.450581E-09f;
            mLineSeitenFuss.Left = 0f;
            mLineSeitenFuss.LineWeight = 1f;
            mLineSeitenFuss.Name = "mLineSeitenFuss";
            mLineSeitenFuss.Top = 0.06259842f;
            mLineSeitenFuss.Width = 14.56693f;
            mLineSeitenFuss.X1 = 0f;
            mLineSeitenFuss.X2 = 14.56693f;
            mLineSeitenFuss.Y1 = 0.06259843f;
            mLineSeitenFuss.Y2 = 0.06259842f;
            //
            // BerichtKopf
            //
            BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mKundenlogo, mLabelReportTitel, label33, mTextBoxAbrechnenPer, mLineBerichtKopf });
            BerichtKopf.Height = 0.595472f;
            BerichtKopf.Name = "BerichtKopf";
            //
            // mKundenlogo
            //
            mKundenlogo.Height = 1.228346f;
            mKundenlogo.HyperLink = null;
            mKundenlogo.ImageBytes = null;
            mKundenlogo.Left = 0f;
            mKundenlogo.Name = "mKundenlogo";
            mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            mKundenlogo.Top = 0f;
            mKundenlogo.Visible = false;
            mKundenlogo.Width = 9.728347f;
            //
            // mLabelReportTitel
            //
            mLabelReportTitel.ClassName = "Titel";
            mLabelReportTitel.Height = 0.3015748f;
            mLabelReportTitel.HyperLink = null;
            mLabelReportTitel.Left = 0f;
            mLabelReportTitel.Name = "mLabelReportTitel";
            mLabelReportTitel.Style = "font-family: Calibri";
            mLabelReportTitel.Text = "Projektblatt mit Jahresübersicht Aufwand pro Mitarbeiter";
            mLabelReportTitel.Top = 0f;
            mLabelReportTitel.Width = 9.728347f;
            //
            // label33
            //
            label33.ClassName = "FilterkriteriumBezeichner";
            label33.Height = 0.2f;
            label33.HyperLink = null;
            label33.Left = 0f;
            label33.Name = "label33";
            label33.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            label33.Text = "Per:";
            label33.Top = 0.3015748f;
            label33.Width = 0.7299213f;
            //
            // mTextBoxAbrechnenPer
            //
            mTextBoxAbrechnenPer.ClassName = "FilterkriteriumWert";
            mTextBoxAbrechnenPer.Height = 0.2f;
            mTextBoxAbrechnenPer.Left = 0.7299213f;
            mTextBoxAbrechnenPer.Name = "mTextBoxAbrechnenPer";
            mTextBoxAbrechnenPer.OutputFormat = resources.GetString("mTextBoxAbrechnenPer.OutputFormat");
            mTextBoxAbrechnenPer.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; ddo-char-set: 1";
            mTextBoxAbrechnenPer.Text = "99.99.9999";
            mTextBoxAbrechnenPer.Top = 0.3015748f;
            mTextBoxAbrechnenPer.Width = 2.488583f;
            //
            // mLineBerichtKopf
            //
            mLineBerichtKopf.Height = 0f;
            mLineBerichtKopf.Left = 0f;
            mLineBerichtKopf.LineWeight = 1f;
            mLineBerichtKopf.Name = "mLineBerichtKopf";
            mLineBerichtKopf.Top = 0.5015748f;
            mLineBerichtKopf.Width = 9.84685f;
            mLineBerichtKopf.X1 = 0f;
            mLineBerichtKopf.X2 = 9.84685f;
            mLineBerichtKopf.Y1 = 0.5015748f;
            mLineBerichtKopf.Y2 = 0.5015748f;
            //
            // BerichtFuss
            //
            BerichtFuss.CanShrink = true;
            BerichtFuss.Height = 0f;
            BerichtFuss.Name = "BerichtFuss";
            //
            // GruppenKopfProjekt
            //
            GruppenKopfProjekt.CanShrink = true;
            GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mTextBoxProjektname, label1, textBox2, label2, textBox9, label3, textBox10, label4, mTextBoxHonorarsumme, label13, mTextBoxKumulierteFakturen });
            GruppenKopfProjekt.DataField = "ProjektID";
            GruppenKopfProjekt.Height = 1.208333f;
            GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            //
            // mTextBoxProjektname
            //
            mTextBoxProjektname.ClassName = "FilterkriteriumWert";
            mTextBoxProjektname.DataField = "ProjektNameMitProjektNummer";
            mTextBoxProjektname.Height = 0.2f;
            mTextBoxProjektname.Left = 0f;
            mTextBoxProjektname.Name = "mTextBoxProjektname";
            mTextBoxProjektname.OutputFormat = resources.GetString("mTextBoxProjektname.OutputFormat");
            mTextBoxProjektname.Style = "font-family: Calibri; font-size: 9pt; font-weight: bold; ddo-char-set: 0";
            mTextBoxProjektname.Text = "10000 Musterprojekt, 9999 Musterdorf";
            mTextBoxProjektname.Top = 0f;
            mTextBoxProjektname.Width = 9.728347f;
            //
            // label1
            //
            label1.ClassName = "FilterkriteriumBezeichner";
            label1.Height = 0.2f;
            label1.HyperLink = null;
            label1.Left = 0f;
            label1.Name = "label1";
            label1.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            label1.Text = "Verantwortlich:";
            label1.Top = 0.264567f;
            label1.Width = 0.7299213f;
            //
            // textBox2
            //
            textBox2.ClassName = "FilterkriteriumWert";
            textBox2.DataField = "Verantwortlich";
            textBox2.Height = 0.2f;
            textBox2.Left = 0.7299213f;
            textBox2.Name = "textBox2";
            textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            textBox2.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; ddo-char-set: 1";
            textBox2.Text = "PM";
            textBox2.Top = 0.264567f;
            textBox2.Width = 5.165749f;
            //
            // label2
            //
            label2.ClassName = "FilterkriteriumBezeichner";
            label2.Height = 0.2f;
            label2.HyperLink = null;
            label2.Left = 0f;
            label2.Name = "label2";
            label2.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            label2.Text = "Projektleiter:";
            label2.Top = 0.464567f;
            label2.Width = 0.7299216f;
            //
            // textBox9
            //
            textBox9.ClassName = "FilterkriteriumWert";
            textBox9.DataField = "ProjektleiterGanzerNameInversMitPersonalNr";
            textBox9.Height = 0.2f;
            textBox9.Left = 0.7299213f;
            textBox9.Name = "textBox9";
            textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            textBox9.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; ddo-char-set: 1";
            textBox9.Text = "01 Peter Muster";
            textBox9.Top = 0.464567f;
            textBox9.Width = 5.165749f;
            //
            // label3
            //
            label3.ClassName = "FilterkriteriumBezeichner";
            label3.Height = 0.2937008f;
            label3.HyperLink = null;
            label3.Left = 0f;
            label3.Name = "label3";
            label3.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            label3.Text = "Rechnungs-adresse:";
            label3.Top = 0.664567f;
            label3.Width = 0.7299216f;
            //
            // textBox10
            //
            textBox10.ClassName = "FilterkriteriumWert";
            textBox10.DataField = "Rechnungsadresse";
            textBox10.Height = 0.4708662f;
            textBox10.Left = 0.7299213f;
            textBox10.Name = "textBox10";
            textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
            textBox10.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; ddo-char-set: 1";
            textBox10.Text = "Muster AG\r\nMusterstrasse 1\r\n9999 Musterdorf";
            textBox10.Top = 0.664567f;
            textBox10.Width = 5.165749f;
            //
            // label4
            //
            label4.ClassName = "FilterkriteriumBezeichner";
            label4.Height = 0.2f;
            label4.HyperLink = null;
            label4.Left = 7.70315f;
            label4.Name = "label4";
            label4.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            label4.Text = "Honorarsumme inkl. MWSt.:";
            label4.Top = 0.264567f;
            label4.Width = 1.156693f;
            //
            // mTextBoxHonorarsumme
            //
            mTextBoxHonorarsumme.ClassName = "FilterkriteriumWert";
            mTextBoxHonorarsumme.DataField = "Honorarsumme";
            mTextBoxHonorarsumme.Height = 0.2f;
            mTextBoxHonorarsumme.Left = 8.859843f;
            mTextBoxHonorarsumme.Name = "mTextBoxHonorarsumme";
            mTextBoxHonorarsumme.OutputFormat = resources.GetString("mTextBoxHonorarsumme.OutputFormat");
            mTextBoxHonorarsumme.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            mTextBoxHonorarsumme.Text = "415'000.00";
            mTextBoxHonorarsumme.Top = 0.264567f;
            mTextBoxHonorarsumme.Width = 0.8685045f;
            //
            // label13
            //
            label13.ClassName = "FilterkriteriumBezeichner";
            label13.Height = 0.2f;
            label13.HyperLink = null;
            label13.Left = 7.70315f;
            label13.Name = "label13";
            label13.Style = "font-family: Calibri; font-size: 7pt; ddo-char-set: 1";
            label13.Text = "Kumulierte Fakturen:";
            label13.Top = 0.464567f;
            label13.Width = 1.156693f;
            //
            // mTextBoxKumulierteFakturen
            //
            mTextBoxKumulierteFakturen.ClassName = "FilterkriteriumWert";
            mTextBoxKumulierteFakturen.DataField = "KumulierteFakturen";
            mTextBoxKumulierteFakturen.Height = 0.2f;
            mTextBoxKumulierteFakturen.Left = 8.859843f;
            mTextBoxKumulierteFakturen.Name = "mTextBoxKumulierteFakturen";
            mTextBoxKumulierteFakturen.OutputFormat = resources.GetString("mTextBoxKumulierteFakturen.OutputFormat");
            mTextBoxKumulierteFakturen.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            mTextBoxKumulierteFakturen.Text = "320'000.00";
            mTextBoxKumulierteFakturen.Top = 0.464567f;
            mTextBoxKumulierteFakturen.Width = 0.8685045f;
            //
            // GruppenFussProjekt
            //
            GruppenFussProjekt.CanShrink = true;
            GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mLabelTotalOffenPerPlusBereitsInRechnungGestellt, mTextBoxOffeneHonorarsumme, label5, mTextBoxGesamttotalAufgelaufenMinusFakturiert });
            GruppenFussProjekt.Height = 0.7187504f;
            GruppenFussProjekt.KeepTogether = true;
            GruppenFussProjekt.Name = "GruppenFussProjekt";
            GruppenFussProjekt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            //
            // mLabelTotalOffenPerPlusBereitsInRechnungGestellt
            //
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.ClassName = "FilterkriteriumBezeichner";
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Height = 0.2f;
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.HyperLink = null;
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Left = 0f;
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Name = "mLabelTotalOffenPerPlusBereitsInRechnungGestellt";
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; ddo-char-set: 1";
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Text = "Offene Honorarsumme:";
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Top = 0.06574798f;
            mLabelTotalOffenPerPlusBereitsInRechnungGestellt.Width = 1.833071f;
            //
            // mTextBoxOffeneHonorarsumme
            //
            mTextBoxOffeneHonorarsumme.CanShrink = true;
            mTextBoxOffeneHonorarsumme.DataField = "OffeneHonorarsumme";
            mTextBoxOffeneHonorarsumme.Height = 0.2f;
            mTextBoxOffeneHonorarsumme.Left = 9.401575f;
            mTextBoxOffeneHonorarsumme.Name = "mTextBoxOffeneHonorarsumme";
            mTextBoxOffeneHonorarsumme.OutputFormat = resources.GetString("mTextBoxOffeneHonorarsumme.OutputFormat");
            mTextBoxOffeneHonorarsumme.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxOffeneHonorarsumme.Text = "1'440.00";
            mTextBoxOffeneHonorarsumme.Top = 0.06574804f;
            mTextBoxOffeneHonorarsumme.Width = 0.4791336f;
            //
            // label5
            //
            label5.ClassName = "FilterkriteriumBezeichner";
            label5.Height = 0.2f;
            label5.HyperLink = null;
            label5.Left = 0f;
            label5.Name = "label5";
            label5.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; ddo-char-set: 1";
            label5.Text = "Gesamttotal aufgelaufen - fakturiert:";
            label5.Top = 0.265748f;
            label5.Width = 1.833071f;
            //
            // mTextBoxGesamttotalAufgelaufenMinusFakturiert
            //
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.CanShrink = true;
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Height = 0.2f;
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Left = 9.401575f;
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Name = "mTextBoxGesamttotalAufgelaufenMinusFakturiert";
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.OutputFormat = resources.GetString("mTextBoxGesamttotalAufgelaufenMinusFakturiert.OutputFormat");
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Style = "font-family: Calibri; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Text = "1'440.00";
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Top = 0.2657481f;
            mTextBoxGesamttotalAufgelaufenMinusFakturiert.Width = 0.4791336f;
            //
            // GruppenKopfZeitleistungen
            //
            GruppenKopfZeitleistungen.CanShrink = true;
            GruppenKopfZeitleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mSubReportControlZeitleistungen });
            GruppenKopfZeitleistungen.Height = 0.3125f;
            GruppenKopfZeitleistungen.Name = "GruppenKopfZeitleistungen";
            //
            // mSubReportControlZeitleistungen
            //
            mSubReportControlZeitleistungen.CloseBorder = false;
            mSubReportControlZeitleistungen.Height = 0.1976378f;
            mSubReportControlZeitleistungen.Left = 0f;
            mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
            mSubReportControlZeitleistungen.Report = null;
            mSubReportControlZeitleistungen.ReportName = "B1061_01_Zeitleistungen";
            mSubReportControlZeitleistungen.Top = 0f;
            mSubReportControlZeitleistungen.Width = 14.86772f;
            //
            // GruppenFussZeitleistungen
            //
            GruppenFussZeitleistungen.Height = 0f;
            GruppenFussZeitleistungen.Name = "GruppenFussZeitleistungen";
            //
            // GruppenKopfSpesenleistungen
            //
            GruppenKopfSpesenleistungen.CanShrink = true;
            GruppenKopfSpesenleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mSubReportControlSpesenleistungen });
            GruppenKopfSpesenleistungen.Name = "GruppenKopfSpesenleistungen";
            //
            // mSubReportControlSpesenleistungen
            //
            mSubReportControlSpesenleistungen.CloseBorder = false;
            mSubReportControlSpesenleistungen.Height = 0.1976378f;
            mSubReportControlSpesenleistungen.Left = 0f;
            mSubReportControlSpesenleistungen.Name = "mSubReportControlSpesenleistungen";
            mSubReportControlSpesenleistungen.Report = null;
            mSubReportControlSpesenleistungen.ReportName = "B1061_03_Spesenleistungen";
            mSubReportControlSpesenleistungen.Top = 0f;
            mSubReportControlSpesenleistungen.Width = 14.86772f;
            //
            // GruppenFussSpesenleistungen
            //
            GruppenFussSpesenleistungen.Height = 0f;
            GruppenFussSpesenleistungen.Name = "GruppenFussSpesenleistungen";
            //
            // GruppenKopfMaterialleistungen
            //
            GruppenKopfMaterialleistungen.CanShrink = true;
            GruppenKopfMaterialleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mSubReportControlMaterialleistungen });
            GruppenKopfMaterialleistungen.Name = "GruppenKopfMaterialleistungen";
            //
            // mSubReportControlMaterialleistungen
            //
            mSubReportControlMaterialleistungen.CloseBorder = false;
            mSubReportControlMaterialleistungen.Height = 0.1976378f;
            mSubReportControlMaterialleistungen.Left = 0f;
            mSubReportControlMaterialleistungen.Name = "mSubReportControlMaterialleistungen";
            mSubReportControlMaterialleistungen.Report = null;
            mSubReportControlMaterialleistungen.ReportName = "B1061_02_Materialleistungen";
            mSubReportControlMaterialleistungen.Top = 0f;
            mSubReportControlMaterialleistungen.Width = 14.86772f;
            //
            // GruppenFussMaterialleistungen
            //
            GruppenFussMaterialleistungen.Height = 0f;
            GruppenFussMaterialleistungen.Name = "GruppenFussMaterialleistungen";
            //
            // GruppenKopfZwischentotal
            //
            GruppenKopfZwischentotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { label12, mTextBoxBetragKumuliertTotal, mTextBoxBetragJahrTotal, mTextBoxStundenKumuliertTotal, mTextBoxStundenJahrTotal, mLineZwischentotal2, mLineZwischentotal1 });
            GruppenKopfZwischentotal.Height = 0.3020834f;
            GruppenKopfZwischentotal.KeepTogether = true;
            GruppenKopfZwischentotal.Name = "GruppenKopfZwischentotal";
            //
            // label12
            //
            label12.ClassName = "Spaltenüberschrift";
            label12.Height = 0.1165354f;
            label12.HyperLink = null;
            label12.Left = 0f;
            label12.Name = "label12";
            label12.Style = "font-size: 7pt; ddo-char-set: 1";
            label12.Text = "Total aufgelaufen";
            label12.Top = 0.06673229f;
            label12.Width = 1.885827f;
            //
            // mTextBoxBetragKumuliertTotal
            //
            mTextBoxBetragKumuliertTotal.CanShrink = true;
            mTextBoxBetragKumuliertTotal.Height = 0.1165354f;
            mTextBoxBetragKumuliertTotal.Left = 9.401576f;
            mTextBoxBetragKumuliertTotal.Name = "mTextBoxBetragKumuliertTotal";
            mTextBoxBetragKumuliertTotal.OutputFormat = resources.GetString("mTextBoxBetragKumuliertTotal.OutputFormat");
            mTextBoxBetragKumuliertTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mTextBoxBetragKumuliertTotal.Style = "font-size: 7pt; text-align: right; ddo-char-set: 1";
            mTextBoxBetragKumuliertTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            mTextBoxBetragKumuliertTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            mTextBoxBetragKumuliertTotal.Text = "1'219'538.25";
            mTextBoxBetragKumuliertTotal.Top = 0.06673229f;
            mTextBoxBetragKumuliertTotal.Width = 0.5417323f;
            //
            // mTextBoxBetragJahrTotal
            //
            mTextBoxBetragJahrTotal.CanShrink = true;
            mTextBoxBetragJahrTotal.Height = 0.1165354f;
            mTextBoxBetragJahrTotal.Left = 8.85984f;
            mTextBoxBetragJahrTotal.Name = "mTextBoxBetragJahrTotal";
            mTextBoxBetragJahrTotal.OutputFormat = resources.GetString("mTextBoxBetragJahrTotal.OutputFormat");
            mTextBoxBetragJahrTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mTextBoxBetragJahrTotal.Style = "font-size: 7pt; text-align: right; ddo-char-set: 1";
            mTextBoxBetragJahrTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            mTextBoxBetragJahrTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            mTextBoxBetragJahrTotal.Text = "219'538.25";
            mTextBoxBetragJahrTotal.Top = 0.06673229f;
            mTextBoxBetragJahrTotal.Width = 0.5417323f;
            //
            // mTextBoxStundenKumuliertTotal
            //
            mTextBoxStundenKumuliertTotal.CanShrink = true;
            mTextBoxStundenKumuliertTotal.Height = 0.1165354f;
            mTextBoxStundenKumuliertTotal.Left = 8.318111f;
            mTextBoxStundenKumuliertTotal.Name = "mTextBoxStundenKumuliertTotal";
            mTextBoxStundenKumuliertTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mTextBoxStundenKumuliertTotal.Style = "font-size: 7pt; text-align: right; ddo-char-set: 1";
            mTextBoxStundenKumuliertTotal.Text = "455:65";
            mTextBoxStundenKumuliertTotal.Top = 0.06673229f;
            mTextBoxStundenKumuliertTotal.Width = 0.5417328f;
            //
            // mTextBoxStundenJahrTotal
            //
            mTextBoxStundenJahrTotal.CanShrink = true;
            mTextBoxStundenJahrTotal.Height = 0.1165354f;
            mTextBoxStundenJahrTotal.Left = 7.776382f;
            mTextBoxStundenJahrTotal.Name = "mTextBoxStundenJahrTotal";
            mTextBoxStundenJahrTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mTextBoxStundenJahrTotal.Style = "font-size: 7pt; text-align: right; ddo-char-set: 1";
            mTextBoxStundenJahrTotal.Text = "455:65";
            mTextBoxStundenJahrTotal.Top = 0.06673229f;
            mTextBoxStundenJahrTotal.Width = 0.5417318f;
            //
            // mLineZwischentotal2
            //
            mLineZwischentotal2.Height = 0f;
            mLineZwischentotal2.Left = 0f;
            mLineZwischentotal2.LineWeight = 1f;
            mLineZwischentotal2.Name = "mLineZwischentotal2";
            mLineZwischentotal2.Top = 0.1968504f;
            mLineZwischentotal2.Width = 14.56693f;
            mLineZwischentotal2.X1 = 0f;
            mLineZwischentotal2.X2 = 14.56693f;
            mLineZwischentotal2.Y1 = 0.1968504f;
            mLineZwischentotal2.Y2 = 0.1968504f;
            //
            // mLineZwischentotal1
            //
            mLineZwischentotal1.Height = 0f;
            mLineZwischentotal1.Left = 0f;
            mLineZwischentotal1.LineWeight = 1f;
            mLineZwischentotal1.Name = "mLineZwischentotal1";
            mLineZwischentotal1.Top = 0.03937008f;
            mLineZwischentotal1.Width = 14.56693f;
            mLineZwischentotal1.X1 = 0f;
            mLineZwischentotal1.X2 = 14.56693f;
            mLineZwischentotal1.Y1 = 0.03937008f;
            mLineZwischentotal1.Y2 = 0.03937008f;
            //
            // GruppenFussZwischentotal
            //
            GruppenFussZwischentotal.Height = 0f;
            GruppenFussZwischentotal.Name = "GruppenFussZwischentotal";
            //
            // GruppenKopfRechnungen
            //
            GruppenKopfRechnungen.CanShrink = true;
            GruppenKopfRechnungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] { mSubReportControlRechnungen });
            GruppenKopfRechnungen.Name = "GruppenKopfRechnungen";
            //
            // mSubReportControlRechnungen
            //
            mSubReportControlRechnungen.CloseBorder = false;
            mSubReportControlRechnungen.Height = 0.1976378f;
            mSubReportControlRechnungen.Left = 0f;
            mSubReportControlRechnungen.Name = "mSubReportControlRechnungen";
            mSubReportControlRechnungen.Report = null;
            mSubReportControlRechnungen.ReportName = "B1061_04_Rechnungen";
            mSubReportControlRechnungen.Top = 0f;
            mSubReportControlRechnungen.Width = 14.86772f;
            //
            // GruppenFussRechnungen
            //
            GruppenFussRechnungen.Height = 0f;
            GruppenFussRechnungen.Name = "GruppenFussRechnungen";
            //
            // GruppenKopfSpaltenüberschriften
            //
            GruppenKopfSpaltenüberschriften.CanShrink = true;
            GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelSpaltenüberschriftZeitNebenkosten,
                mLabelSpaltenüberschriftSatz2,
                mLabelSpaltenüberschriftMitarbeiter,
                mLabelSpaltenüberschriftStundenJahr,
                mLabelSpaltenüberschriftBetragJahreszahl,
                mLabelSpaltenüberschriftJanuarFerien,
                mLabelSpaltenüberschriftFebruarFerien,
                mLabelSpaltenüberschriftMärzFerien,
                mLabelSpaltenüberschriftAprilFerien,
                mLabelSpaltenüberschriftMaiFerien,
                mLabelSpaltenüberschriftJuniFerien,
                mLabelSpaltenüberschriftJuliFerien,
                mLabelSpaltenüberschriftSeptemberFerien,
                mLabelSpaltenüberschriftOktoberFerien,
                mLabelSpaltenüberschriftNovemberFerien,
                mLabelSpaltenüberschriftDezemberFerien,
                label6,
                mLabelSpaltenüberschriftStundenJahreszahl,
                mLabelSpaltenüberschriftStundenKumuliert,
                mLabelSpaltenüberschriftStundenKumuliert2,
                mLabelSpaltenüberschriftBetrag,
                mLabelSpaltenüberschriftBetragKumuliert,
                mLabelSpaltenüberschriftBetragKumuliert2,
                mLabelSpaltenüberschriftSatz });
            GruppenKopfSpaltenüberschriften.Height = 0.4375f;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            //
            // mLabelSpaltenüberschriftZeitNebenkosten
            //
            mLabelSpaltenüberschriftZeitNebenkosten.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftZeitNebenkosten.Height = 0.1165354f;
            mLabelSpaltenüberschriftZeitNebenkosten.HyperLink = null;
            mLabelSpaltenüberschriftZeitNebenkosten.Left = 2.459056f;
            mLabelSpaltenüberschriftZeitNebenkosten.Name = "mLabelSpaltenüberschriftZeitNebenkosten";
            mLabelSpaltenüberschriftZeitNebenkosten.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: center; ddo-char-set: 1";
            mLabelSpaltenüberschriftZeitNebenkosten.Text = "Zeit / Nebenkosten 2016";
            mLabelSpaltenüberschriftZeitNebenkosten.Top = 0.1022145f;
            mLabelSpaltenüberschriftZeitNebenkosten.Width = 5.244095f;
            //
            // mLabelSpaltenüberschriftSatz2
            //
            mLabelSpaltenüberschriftSatz2.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftSatz2.Height = 0.1165354f;
            mLabelSpaltenüberschriftSatz2.HyperLink = null;
            mLabelSpaltenüberschriftSatz2.Left = 1.958662f;
            mLabelSpaltenüberschriftSatz2.Name = "mLabelSpaltenüberschriftSatz2";
            mLabelSpaltenüberschriftSatz2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftSatz2.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftSatz2.Text = "Satz 2016";
            mLabelSpaltenüberschriftSatz2.Top = 0.21875f;
            mLabelSpaltenüberschriftSatz2.Width = 0.4291339f;
            //
            // mLabelSpaltenüberschriftMitarbeiter
            //
            mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftMitarbeiter.Height = 0.2330709f;
            mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            mLabelSpaltenüberschriftMitarbeiter.Left = 0f;
            mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            mLabelSpaltenüberschriftMitarbeiter.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: left; ddo-char-set: 1";
            mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter / Nebenkosten / Fakturen";
            mLabelSpaltenüberschriftMitarbeiter.Top = 0.1022145f;
            mLabelSpaltenüberschriftMitarbeiter.Width = 1.885827f;
            //
            // mLabelSpaltenüberschriftStundenJahr
            //
            mLabelSpaltenüberschriftStundenJahr.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftStundenJahr.Height = 0.1165354f;
            mLabelSpaltenüberschriftStundenJahr.HyperLink = null;
            mLabelSpaltenüberschriftStundenJahr.Left = 7.776382f;
            mLabelSpaltenüberschriftStundenJahr.Name = "mLabelSpaltenüberschriftStundenJahr";
            mLabelSpaltenüberschriftStundenJahr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftStundenJahr.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftStundenJahr.Text = "Std.";
            mLabelSpaltenüberschriftStundenJahr.Top = 0.1022145f;
            mLabelSpaltenüberschriftStundenJahr.Width = 0.5417323f;
            //
            // mLabelSpaltenüberschriftBetragJahreszahl
            //
            mLabelSpaltenüberschriftBetragJahreszahl.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftBetragJahreszahl.Height = 0.1165354f;
            mLabelSpaltenüberschriftBetragJahreszahl.HyperLink = null;
            mLabelSpaltenüberschriftBetragJahreszahl.Left = 8.859847f;
            mLabelSpaltenüberschriftBetragJahreszahl.Name = "mLabelSpaltenüberschriftBetragJahreszahl";
            mLabelSpaltenüberschriftBetragJahreszahl.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftBetragJahreszahl.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftBetragJahreszahl.Text = "2016";
            mLabelSpaltenüberschriftBetragJahreszahl.Top = 0.21875f;
            mLabelSpaltenüberschriftBetragJahreszahl.Width = 0.5417323f;
            //
            // mLabelSpaltenüberschriftJanuarFerien
            //
            mLabelSpaltenüberschriftJanuarFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftJanuarFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftJanuarFerien.HyperLink = null;
            mLabelSpaltenüberschriftJanuarFerien.Left = 2.459056f;
            mLabelSpaltenüberschriftJanuarFerien.Name = "mLabelSpaltenüberschriftJanuarFerien";
            mLabelSpaltenüberschriftJanuarFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftJanuarFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftJanuarFerien.Text = "Jan";
            mLabelSpaltenüberschriftJanuarFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftJanuarFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftFebruarFerien
            //
            mLabelSpaltenüberschriftFebruarFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftFebruarFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftFebruarFerien.HyperLink = null;
            mLabelSpaltenüberschriftFebruarFerien.Left = 2.896063f;
            mLabelSpaltenüberschriftFebruarFerien.Name = "mLabelSpaltenüberschriftFebruarFerien";
            mLabelSpaltenüberschriftFebruarFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftFebruarFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftFebruarFerien.Text = "Feb";
            mLabelSpaltenüberschriftFebruarFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftFebruarFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftMärzFerien
            //
            mLabelSpaltenüberschriftMärzFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftMärzFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftMärzFerien.HyperLink = null;
            mLabelSpaltenüberschriftMärzFerien.Left = 3.33307f;
            mLabelSpaltenüberschriftMärzFerien.Name = "mLabelSpaltenüberschriftMärzFerien";
            mLabelSpaltenüberschriftMärzFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftMärzFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftMärzFerien.Text = "Mär";
            mLabelSpaltenüberschriftMärzFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftMärzFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftAprilFerien
            //
            mLabelSpaltenüberschriftAprilFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftAprilFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftAprilFerien.HyperLink = null;
            mLabelSpaltenüberschriftAprilFerien.Left = 3.770078f;
            mLabelSpaltenüberschriftAprilFerien.Name = "mLabelSpaltenüberschriftAprilFerien";
            mLabelSpaltenüberschriftAprilFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftAprilFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftAprilFerien.Text = "Apr";
            mLabelSpaltenüberschriftAprilFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftAprilFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftMaiFerien
            //
            mLabelSpaltenüberschriftMaiFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftMaiFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftMaiFerien.HyperLink = null;
            mLabelSpaltenüberschriftMaiFerien.Left = 4.207087f;
            mLabelSpaltenüberschriftMaiFerien.Name = "mLabelSpaltenüberschriftMaiFerien";
            mLabelSpaltenüberschriftMaiFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftMaiFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftMaiFerien.Text = "Mai";
            mLabelSpaltenüberschriftMaiFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftMaiFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftJuniFerien
            //
            mLabelSpaltenüberschriftJuniFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftJuniFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftJuniFerien.HyperLink = null;
            mLabelSpaltenüberschriftJuniFerien.Left = 4.644093f;
            mLabelSpaltenüberschriftJuniFerien.Name = "mLabelSpaltenüberschriftJuniFerien";
            mLabelSpaltenüberschriftJuniFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftJuniFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftJuniFerien.Text = "Jun";
            mLabelSpaltenüberschriftJuniFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftJuniFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftJuliFerien
            //
            mLabelSpaltenüberschriftJuliFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftJuliFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftJuliFerien.HyperLink = null;
            mLabelSpaltenüberschriftJuliFerien.Left = 5.081103f;
            mLabelSpaltenüberschriftJuliFerien.Name = "mLabelSpaltenüberschriftJuliFerien";
            mLabelSpaltenüberschriftJuliFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftJuliFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftJuliFerien.Text = "Jul";
            mLabelSpaltenüberschriftJuliFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftJuliFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftSeptemberFerien
            //
            mLabelSpaltenüberschriftSeptemberFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftSeptemberFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftSeptemberFerien.HyperLink = null;
            mLabelSpaltenüberschriftSeptemberFerien.Left = 5.955118f;
            mLabelSpaltenüberschriftSeptemberFerien.Name = "mLabelSpaltenüberschriftSeptemberFerien";
            mLabelSpaltenüberschriftSeptemberFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftSeptemberFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftSeptemberFerien.Text = "Sep";
            mLabelSpaltenüberschriftSeptemberFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftSeptemberFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftOktoberFerien
            //
            mLabelSpaltenüberschriftOktoberFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftOktoberFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftOktoberFerien.HyperLink = null;
            mLabelSpaltenüberschriftOktoberFerien.Left = 6.392126f;
            mLabelSpaltenüberschriftOktoberFerien.Name = "mLabelSpaltenüberschriftOktoberFerien";
            mLabelSpaltenüberschriftOktoberFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftOktoberFerien.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftOktoberFerien.Text = "Okt";
            mLabelSpaltenüberschriftOktoberFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftOktoberFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftNovemberFerien
            //
            mLabelSpaltenüberschriftNovemberFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftNovemberFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftNovemberFerien.HyperLink = null;
            mLabelSpaltenüberschriftNovemberFerien.Left = 6.829136f;
            mLabelSpaltenüberschriftNovemberFerien.Name = "mLabelSpaltenüberschriftNovemberFerien";
            mLabelSpaltenüberschriftNovemberFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftNovemberFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftNovemberFerien.Text = "Nov";
            mLabelSpaltenüberschriftNovemberFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftNovemberFerien.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftDezemberFerien
            //
            mLabelSpaltenüberschriftDezemberFerien.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftDezemberFerien.Height = 0.1165354f;
            mLabelSpaltenüberschriftDezemberFerien.HyperLink = null;
            mLabelSpaltenüberschriftDezemberFerien.Left = 7.266139f;
            mLabelSpaltenüberschriftDezemberFerien.Name = "mLabelSpaltenüberschriftDezemberFerien";
            mLabelSpaltenüberschriftDezemberFerien.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftDezemberFerien.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftDezemberFerien.Text = "Dez";
            mLabelSpaltenüberschriftDezemberFerien.Top = 0.21875f;
            mLabelSpaltenüberschriftDezemberFerien.Width = 0.4370079f;
            //
            // label6
            //
            label6.ClassName = "Spaltenüberschrift";
            label6.Height = 0.1165354f;
            label6.HyperLink = null;
            label6.Left = 5.518111f;
            label6.Name = "label6";
            label6.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            label6.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            label6.Text = "Aug";
            label6.Top = 0.21875f;
            label6.Width = 0.4370079f;
            //
            // mLabelSpaltenüberschriftStundenJahreszahl
            //
            mLabelSpaltenüberschriftStundenJahreszahl.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftStundenJahreszahl.Height = 0.1165354f;
            mLabelSpaltenüberschriftStundenJahreszahl.HyperLink = null;
            mLabelSpaltenüberschriftStundenJahreszahl.Left = 7.776382f;
            mLabelSpaltenüberschriftStundenJahreszahl.Name = "mLabelSpaltenüberschriftStundenJahreszahl";
            mLabelSpaltenüberschriftStundenJahreszahl.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftStundenJahreszahl.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftStundenJahreszahl.Text = "2016";
            mLabelSpaltenüberschriftStundenJahreszahl.Top = 0.21875f;
            mLabelSpaltenüberschriftStundenJahreszahl.Width = 0.5417323f;
            //
            // mLabelSpaltenüberschriftStundenKumuliert
            //
            mLabelSpaltenüberschriftStundenKumuliert.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftStundenKumuliert.Height = 0.1165354f;
            mLabelSpaltenüberschriftStundenKumuliert.HyperLink = null;
            mLabelSpaltenüberschriftStundenKumuliert.Left = 8.318111f;
            mLabelSpaltenüberschriftStundenKumuliert.Name = "mLabelSpaltenüberschriftStundenKumuliert";
            mLabelSpaltenüberschriftStundenKumuliert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftStundenKumuliert.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftStundenKumuliert.Text = "Std.";
            mLabelSpaltenüberschriftStundenKumuliert.Top = 0.1022145f;
            mLabelSpaltenüberschriftStundenKumuliert.Width = 0.5417323f;
            //
            // mLabelSpaltenüberschriftStundenKumuliert2
            //
            mLabelSpaltenüberschriftStundenKumuliert2.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftStundenKumuliert2.Height = 0.1165354f;
            mLabelSpaltenüberschriftStundenKumuliert2.HyperLink = null;
            mLabelSpaltenüberschriftStundenKumuliert2.Left = 8.318111f;
            mLabelSpaltenüberschriftStundenKumuliert2.Name = "mLabelSpaltenüberschriftStundenKumuliert2";
            mLabelSpaltenüberschriftStundenKumuliert2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftStundenKumuliert2.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftStundenKumuliert2.Text = "kumuliert";
            mLabelSpaltenüberschriftStundenKumuliert2.Top = 0.21875f;
            mLabelSpaltenüberschriftStundenKumuliert2.Width = 0.5417323f;
            //
            // mLabelSpaltenüberschriftBetrag
            //
            mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftBetrag.Height = 0.1165354f;
            mLabelSpaltenüberschriftBetrag.HyperLink = null;
            mLabelSpaltenüberschriftBetrag.Left = 8.859847f;
            mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            mLabelSpaltenüberschriftBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftBetrag.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftBetrag.Text = "Betrag";
            mLabelSpaltenüberschriftBetrag.Top = 0.1022145f;
            mLabelSpaltenüberschriftBetrag.Width = 0.5417323f;
            //
            // mLabelSpaltenüberschriftBetragKumuliert
            //
            mLabelSpaltenüberschriftBetragKumuliert.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftBetragKumuliert.Height = 0.1165354f;
            mLabelSpaltenüberschriftBetragKumuliert.HyperLink = null;
            mLabelSpaltenüberschriftBetragKumuliert.Left = 9.401576f;
            mLabelSpaltenüberschriftBetragKumuliert.Name = "mLabelSpaltenüberschriftBetragKumuliert";
            mLabelSpaltenüberschriftBetragKumuliert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftBetragKumuliert.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftBetragKumuliert.Text = "Betrag";
            mLabelSpaltenüberschriftBetragKumuliert.Top = 0.1022145f;
            mLabelSpaltenüberschriftBetragKumuliert.Width = 0.5417318f;
            //
            // mLabelSpaltenüberschriftBetragKumuliert2
            //
            mLabelSpaltenüberschriftBetragKumuliert2.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftBetragKumuliert2.Height = 0.1165354f;
            mLabelSpaltenüberschriftBetragKumuliert2.HyperLink = null;
            mLabelSpaltenüberschriftBetragKumuliert2.Left = 9.401576f;
            mLabelSpaltenüberschriftBetragKumuliert2.Name = "mLabelSpaltenüberschriftBetragKumuliert2";
            mLabelSpaltenüberschriftBetragKumuliert2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            mLabelSpaltenüberschriftBetragKumuliert2.Style = "background-color: Gainsboro; font-size: 7pt; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftBetragKumuliert2.Text = "kumuliert";
            mLabelSpaltenüberschriftBetragKumuliert2.Top = 0.21875f;
            mLabelSpaltenüberschriftBetragKumuliert2.Width = 0.5417318f;
            //
            // mLabelSpaltenüberschriftSatz
            //
            mLabelSpaltenüberschriftSatz.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftSatz.Height = 0.1165354f;
            mLabelSpaltenüberschriftSatz.HyperLink = null;
            mLabelSpaltenüberschriftSatz.Left = 1.958662f;
            mLabelSpaltenüberschriftSatz.Name = "mLabelSpaltenüberschriftSatz";
            mLabelSpaltenüberschriftSatz.Style = "background-color: Gainsboro; color: Black; font-size: 7pt; text-align: center; ddo-char-set: 1";
            mLabelSpaltenüberschriftSatz.Text = "interner";
            mLabelSpaltenüberschriftSatz.Top = 0.1022145f;
            mLabelSpaltenüberschriftSatz.Width = 0.4291334f;
            //
            // GruppenFussSpaltenüberschriften
            //
            GruppenFussSpaltenüberschriften.Height = 0f;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            //
            // B1061_Projektblatt_mit_Jahresübersicht_Aufwand_pro_Mitarbeiter
            //
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291f;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716f;
            PrintWidth = 10.13985f;
            Script = resources.GetString("$this.Script");
            Sections.Add(BerichtKopf);
            Sections.Add(SeitenKopf);
            Sections.Add(GruppenKopfProjekt);
            Sections.Add(GruppenKopfSpaltenüberschriften);
            Sections.Add(GruppenKopfZeitleistungen);
            Sections.Add(GruppenKopfMaterialleistungen);
            Sections.Add(GruppenKopfSpesenleistungen);
            Sections.Add(GruppenKopfZwischentotal);
            Sections.Add(GruppenKopfRechnungen);
            Sections.Add(Detail);
            Sections.Add(GruppenFussRechnungen);
            Sections.Add(GruppenFussZwischentotal);
            Sections.Add(GruppenFussSpesenleistungen);
            Sections.Add(GruppenFussMaterialleistungen);
            Sections.Add(GruppenFussZeitleistungen);
            Sections.Add(GruppenFussSpaltenüberschriften);
            Sections.Add(GruppenFussProjekt);
            Sections.Add(SeitenFuss);
            Sections.Add(BerichtFuss);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)label33).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAbrechnenPer).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektname).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxHonorarsumme).EndInit();
            ((System.ComponentModel.ISupportInitialize)label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKumulierteFakturen).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTotalOffenPerPlusBereitsInRechnungGestellt).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOffeneHonorarsumme).EndInit();
            ((System.ComponentModel.ISupportInitialize)label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxGesamttotalAufgelaufenMinusFakturiert).EndInit();
            ((System.ComponentModel.ISupportInitialize)label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetragKumuliertTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetragJahrTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxStundenKumuliertTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxStundenJahrTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftZeitNebenkosten).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSatz2).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMitarbeiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenJahr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetragJahreszahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftJanuarFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftFebruarFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMärzFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAprilFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMaiFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftJuniFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftJuliFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSeptemberFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftOktoberFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftNovemberFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftDezemberFerien).EndInit();
            ((System.ComponentModel.ISupportInitialize)label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenJahreszahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenKumuliert).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftStundenKumuliert2).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetrag).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetragKumuliert).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetragKumuliert2).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSatz).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Explicit interface calls are forwarded to SectionReport.Run so callers that only hold
        /// IBericht can start rendering.
        /// </summary>
        void IBericht.Run()
        {
            // Forwards to the base run without arguments.
            base.Run();
        }

        /// <summary>
        /// The syncDocument flag is passed to the base run unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// One row per project for the main report. Its properties are the data fields bound by the
        /// group headers and footer, so renaming a property breaks its binding.
        /// </summary>
        public class BerichtsDaten : IListenObjekt
        {
            //*************************************************************
            /// <summary>ID des Attributs, welches die Honorarsumme enthält.</summary>
            //*************************************************************
            private static readonly Guid OP3PROZESSID = new Guid("b2a42ad6-bf91-4d4a-989f-c073c3e74be8");
            //*********************

            //*************************************************************
            /// <summary>Stichtag.</summary>
            //*************************************************************
            public static DateTime Stichtag;
            //*********************

            //*************************************************************
            /// <summary>Berichtsdecorator.</summary>
            //*************************************************************
            public static IBerichtDecorator BerichtDecorator;
            //*********************

            //*************************************************************
            /// <summary>Projekt.</summary>
            //*************************************************************
            private TProject mProjekt;
            //*********************

            //*************************************************************
            /// <summary>Projektleiter, der dem Projekt zugeordnet ist.</summary>
            //*************************************************************
            private TEmployee mProjektleiter;
            //*********************

            //*************************************************************
            /// <summary> The kumulierte fakturen.</summary>
            //*************************************************************
            private Decimal? mKumulierteFakturen;
            //*********************

            //*************************************************************
            /// <summary> The summe teilzahlungen.</summary>
            //*************************************************************
            private Decimal? mSummeTeilzahlungen;
            //*********************


            //*************************************************************
            /// <summary>Konstruktor.</summary>
            /// <param name="pProjekt">Projekt.</param>
            //*************************************************************
            public BerichtsDaten(TProject pProjekt)
            {
                // The project is kept for every later property read, and its team is searched
                // once, here.
                mProjekt = pProjekt;
                // Only the first team member flagged as project leader is used; if several are
                // flagged, list order decides. Without one, all leader-based fields return null or
                // empty.
                var lTProjectTeam = mProjekt.ProjektTeam.FirstOrDefault(x => x.BProjectLeader);
                if (lTProjectTeam == null)
                {
                    // A null leader makes Verantwortlich empty and the leader name, ID and
                    // personnel-number properties null.
                    mProjektleiter = null;
                    // Returning early skips reading TEmployee, since there is no team entry to
                    // read it from.
                    return;
                }
                // The leader is the employee attached to the first flagged team entry.
                mProjektleiter = lTProjectTeam.TEmployee;
            }
            //************************

            //*************************************************************
            /// <summary> Gibt an ob die ProjektNr eine ganze Zahl ist.</summary>
            //*************************************************************
            public bool IstProjektNrEineZahl => mProjekt.StrProjectNo.IstGanzeZahl();
            //*********************

            //*************************************************************
            /// <summary>Das eigentliche Projekt.</summary>
            //*************************************************************
            public TProject Projekt => mProjekt;
            //*********************

            //*************************************************************
            /// <summary>Der Projektleeiter.</summary>
            //*************************************************************
            public TEmployee Projektleiter => mProjektleiter;
            //*********************

            //*************************************************************
            /// <summary>Der Projektleiter.</summary>
            //*************************************************************
            public String Verantwortlich => Projektleiter == null ? String.Empty : Projektleiter.StrLogin;
            //*********************

            //*************************************************************
            /// <summary>Summe der offenen Arbeit, d.h. wir haben die Arbeit geleistet, wurde daju aber noch nicht fakturiert.</summary>
            //*************************************************************
            public decimal? OffeneHonorarsumme
            {
                // Open fee = fee total minus only the invoices that carry a lump-sum revenue
                // (SummeTeilzahlungen), not all invoices. Example: fee 415'000.00, lump-sum
                // invoices 300'000.00, other invoices 20'000.00 → 115'000.00. A null fee total
                // gives null rather than a negative amount.
                get { return Honorarsumme == null ? null : Honorarsumme - SummeTeilzahlungen; }
            }
            //*********************

            //*************************************************************
            /// <summary>Die Honorarsumme, aus einem Projektattribut gelesen.</summary>
            //*************************************************************
            public decimal? Honorarsumme
            {
                // Unlike the invoice sums, this value is not cached. Each bound control and each
                // OffeneHonorarsumme read repeats the lookup.
                get
                {
                    // Reads this project's value for the attribute identified by OP3PROZESSID; the
                    // same ID selects the attribute definition below.
                    var lAttributWert = mProjekt.LiefereAttributWert(OP3PROZESSID);
                    // A project without a value for this attribute yields null, which also makes
                    // OffeneHonorarsumme null.
                    if (lAttributWert.Wert == null) return null;
                    // The attribute definition is looked up on every read, and at most twice per
                    // read. BerichtDecorator must be set beforehand, otherwise Kontext
                    // dereferences null.
                    if (BcAttribut.Liefere(BerichtDecorator.Kontext, OP3PROZESSID).Datentyp == (int)AttributDatentyp.Datentyp.Timespan)
                        return lAttributWert.WertGanzzahl;
                    // Reached only when the definition's data type is not Timespan, which makes a
                    // second definition lookup.
                    if (BcAttribut.Liefere(BerichtDecorator.Kontext, OP3PROZESSID).Datentyp == (int)AttributDatentyp.Datentyp.Decimal)
                        return lAttributWert.WertDezimalzahl;
                    // Any data type other than Timespan or Decimal yields null, the same as an
                    // unset value.
                    return null;
                }
            }
            //*********************

            //*************************************************************
            /// <summary>Die Summe der bis zum Stichtag fakturierten, d.h. in Rechnung gestellten Beträge.</summary>
            //*************************************************************
            public decimal KumulierteFakturen
            {
                // Example with Stichtag as the cut-off: invoices of 100.00 before it, 50.00 on it
                // and 30.00 after it give 150.00.
                get
                {
                    // Cached after the first read. The sum depends on the static Stichtag at the
                    // time of that first read.
                    if (mKumulierteFakturen.HasValue) return mKumulierteFakturen.Value;

                    // Inclusive cut-off: an invoice dated exactly on Stichtag is counted. An empty
                    // invoice list yields 0, never null.
                    var lRechnungen = mProjekt.Rechnungen().Where(lRechnung => lRechnung.DtInvoiceDate <= Stichtag).ToList();
                    // The sum starts at zero, so a project without matching invoices reports 0.00.
                    decimal lSumme = 0.0m;
                    // Amounts are added as stored, so a negative invoice amount lowers the sum.
                    foreach (var lRechnung in lRechnungen)
                        lSumme += lRechnung.DecAmount;

                    // Zero is cached as well, because HasValue distinguishes "not yet computed"
                    // from a computed sum of 0.
                    mKumulierteFakturen = lSumme;
                    return lSumme;
                }
            }
            //*********************

            //*************************************************************
            /// <summary>Summe der bis zum Stichtag gestellten Rechnungen mit einem Pauschalenertrag.</summary>
            //*************************************************************
            public decimal SummeTeilzahlungen
            {
                get
                {
                    // Cached after the first read. Stichtag is static, so a cached sum stays stale
                    // if Stichtag is changed later on the same instance; SetzeDatenquelle
                    // therefore sets Stichtag before creating any BerichtsDaten.
                    if (mSummeTeilzahlungen.HasValue) return mSummeTeilzahlungen.Value;

                    // Uses the same cut-off filter as KumulierteFakturen (invoice date on or
                    // before Stichtag, inclusive), so this sum can never exceed the cumulated
                    // invoices for the same Stichtag.
                    var lRechnungen = mProjekt.Rechnungen().Where(lRechnung => lRechnung.DtInvoiceDate <= Stichtag).ToList();
                    // Accumulates invoice amounts, not the lump-sum revenue itself.
                    decimal lSumme = 0.0m;
                    // Example: an invoice of 200.00 whose lump-sum revenue is 180.00 adds 200.00,
                    // and an invoice of 50.00 without lump-sum revenue adds nothing, giving
                    // 200.00.
                    foreach (var lRechnung in lRechnungen)
                    {
                        // A view model is built per invoice only to read the net lump-sum revenue;
                        // this is the expensive step, which is why the result is cached in
                        // mSummeTeilzahlungen.
                        var lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(BerichtDecorator.Kontext, lRechnung, true);
                        // The absolute value is compared so that credit notes with a negative
                        // lump-sum revenue also count; a missing value counts as zero and the
                        // invoice is skipped.
                        if (Math.Abs(lRechnungViewModel.PauschalenErtragNetto.GetValueOrDefault(0.0m)) > 0.0m)
                            lSumme += lRechnung.DecAmount;
                    }

                    // A sum of zero is stored too, so projects without lump-sum invoices do not
                    // rebuild view models on later reads.
                    mSummeTeilzahlungen = lSumme;
                    return lSumme;
                }
            }
            //*********************

            //*************************************************************
            /// <summary>Rechnungsadresse, welches wir dem Kunden schreiben sollen.</summary>
            //*************************************************************
            public string Rechnungsadresse
            {
                // Passed through from the project. It is shown in the multi-line address box of
                // the project header.
                get { return mProjekt.Rechnungsadresse; }
            }
            //*********************

            //*************************************************************
            /// <summary> Die ID des assoziierten Projectleaders.</summary>
            //*************************************************************
            public int? ProjektleiterID => Projektleiter?.ID;
            //*********************

            //*************************************************************
            /// <summary>Ganzer Name des Projektleiters.</summary>
            //*************************************************************
            public String ProjektleiterGanzerName => Projektleiter?.GanzerName;
            //*********************

            //*************************************************************
            /// <summary>Ganzer Name des Projektleiters mit Personalnummer.</summary>
            //*************************************************************
            public String ProjektleiterGanzerNameMitPersonalNr => Projektleiter == null ? null : Projektleiter.LPersonalNo + " " + Projektleiter.GanzerName;
            //*********************

            //*************************************************************
            /// <summary>Invers ganzer Name des Projektleiters.</summary>
            //*************************************************************
            public String ProjektleiterGanzerNameInvers => Projektleiter?.GanzerNameInvers;
            //*********************

            //*************************************************************
            /// <summary>Invers ganzer Name des Projektleiters mit Personalnummer.</summary>
            //*************************************************************
            public String ProjektleiterGanzerNameInversMitPersonalNr => Projektleiter == null ? null : Projektleiter.LPersonalNo + " " + Projektleiter.GanzerNameInvers;
            //*********************

            //*************************************************************
            /// <summary>Kundenname.</summary>
            //*************************************************************
            public String KundenName => mProjekt.Kunde.KundenName;
            //*********************

            //*************************************************************
            /// <summary>Projektname.</summary>
            //*************************************************************
            public String ProjektName => mProjekt.StrProjectName;
            //*********************

            //*************************************************************
            /// <summary>Projektnummer.</summary>
            //*************************************************************
            public String ProjektNr => mProjekt.StrProjectNo;
            //*********************

            //*************************************************************
            /// <summary>Projektnummer als ganze Zahl.</summary>
            //*************************************************************
            public int? ProjektNrAlsZahl => mProjekt.ProjektNrAlsZahl;
            //*********************

            //*************************************************************
            /// <summary>Projektname mit Projektnummer.</summary>
            //*************************************************************
            public string ProjektNameMitProjektNummer => mProjekt.NameMitProjektNummer;
            //*********************

            //*************************************************************
            /// <summary>Projektnummer.</summary>
            //*************************************************************
            public int ProjektID => mProjekt.ID;
            //*********************

            //*************************************************************
            /// <summary>Währungssymbol.</summary>
            //*************************************************************
            public string Währungssymbol => mProjekt.TMasterCurrency.StrCurrency;
            //*********************

            #region ************************ IListenObjekt ************************

            //*************************************************************
            /// <summary>aDisplayMember.</summary>
            //*************************************************************
            public String DisplayMember { set; get; }
            //*********************

            //*************************************************************
            /// <summary>Instanz.</summary>
            //*************************************************************
            public IListenObjekt Instanz => this;
            //*********************

            //*************************************************************
            /// <summary>aValueMember.</summary>
            //*************************************************************
            public Int32 ValueMember { set; get; }
            //*********************

            #endregion //************************ IListenObjekt ************************
        }
    }
} // Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte  
