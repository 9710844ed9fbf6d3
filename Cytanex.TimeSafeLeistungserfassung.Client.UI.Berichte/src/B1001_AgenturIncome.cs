/*
 * Builds a report with one row per project whose invoices match the filter. Each row shows agency
 * revenue, cost and margin, net expenses, third-party revenue, cost and margin, profit and profit
 * share, and the report ends with grand totals. ErzeugeDecorator must run first; the decorator it
 * creates carries the context, filter criteria and current record for the later steps.
 * ZeigeAnMitFilter presets the period and opens a filter dialog offering project types and four
 * sort orders. SetzeDatenquelle with criteria builds, sorts and binds the BerichtsDaten rows and
 * writes three footer percentages. ReportStart fills the header, and bound boxes read row
 * properties by DataField.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DDCssLib;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using SectionReportModel = GrapeCity.ActiveReports.SectionReportModel;
using ActiveReportsDocument = GrapeCity.ActiveReports.Document;
using System.Drawing;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// The state shared between the filter dialog, the data build and the report events is the
    /// decorator in mDecorator; besides it the class holds the designer controls and mReport, which
    /// the constructor sets to this object.
    /// </summary>
    public class B1001_AgenturIncome : SectionReport, IBericht, IBerichtEreignisse
    {
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private Label mLabelReportTitel;
        /// <summary>
        /// Spans the header width with top-right alignment; ReportStart hands the system's
        /// BerichtsLogo to the decorator for this control.
        /// </summary>
        private Picture mKundenlogo;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        /// <summary>
        /// ReportStart passes the output of BerichtDecorator.BildeBerichtFussText for this label to
        /// the decorator's SetzeControlText.
        /// </summary>
        private Label mLabelFuss;
        /// <summary>
        /// Prints "Seite {PageNumber} von {PageCount}" in the page footer; the report engine fills
        /// in both numbers.
        /// </summary>
        private ReportInfo mReportInfoFuss;
        private Line mLineSeitenFuss;
        /// <summary>
        /// Group header holding the two rows of column headings; the designer sets it to repeat on
        /// every page.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Zero height and not visible, so this group footer prints nothing.
        /// </summary>
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Line mLineBerichtKopf;
        /// <summary>
        /// Detail box bound to AgenturMargeInProzent; mTextBoxUmsatzSpesen below shows AgenturMarge
        /// and mTextBoxUmsatzZeit shows AgenturAufwand, so go by DataField, not by name, when
        /// moving columns.
        /// </summary>
        private TextBox mTextBoxUmsatzMaterial;
        private TextBox mTextBoxUmsatzSpesen;
        private TextBox mTextBoxUmsatzZeit;
        /// <summary>
        /// Header box for the customer filter text written in ReportStart; the project type,
        /// project status and period boxes below are filled the same way.
        /// </summary>
        private TextBox mTextBoxFilterKunde;
        private Label mLabelFilterKunde;
        private TextBox mTextBoxFilterProjekttyp;
        private Label mLabelFilterProjekttyp;
        private Label mLabelSpaltenüberschriftErtragHIM;
        private Label mLabelSpaltenüberschriftBudgetErtragDritte;
        private Label mLabelSpaltenüberschriftBudgetErtragTotal;
        private TextBox mTextBoxProjekt;
        private Label label1;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox8;
        /// <summary>
        /// Detail box for GewinnanteilInProzent, the row's profit share.
        /// </summary>
        private TextBox mTextBoxGewinnanteil;
        private TextBox textBox10;
        private Label label2;
        private Label label10;
        private Label mLabelSpaltenüberschriftGewinn2;
        private Label mLabelSpaltenüberschriftGewinn3;
        private Label mLabelSpaltenüberschriftGewinn1;
        private Label label16;
        private TextBox mTextBoxProjektNr;
        private Label label20;
        /// <summary>
        /// Shows ErtragSpesen, which is already net of internal expense cost.
        /// </summary>
        private TextBox mTextBoxErtragSpesen;
        private Label mLabelSpaltenüberschriftSpesen1;
        private Label label11;
        private Label label14;
        private Label mLabelSpaltenüberschriftSpesen2;
        private TextBox textBox1;
        private Label label12;
        private TextBox textBox2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label mLabelFilterZeitraum;
        private TextBox mTextBoxZeitraum;
        /// <summary>
        /// Report footer grand total of AgenturErtrag, summed by the report engine over all rows.
        /// </summary>
        private TextBox mTextBoxSummeZeit;
        private Label mLabelTotal;
        private Line mLineTotal2;
        private Line mLineTotal1;
        private TextBox textBox3;
        private TextBox textBox7;
        /// <summary>
        /// Written from code in ErzeugeBerichtsdaten through mReport, which is why it is kept as a
        /// field; the same holds for the other two percentage totals.
        /// </summary>
        private TextBox mTextBoxAgenturMargeInProzentTotal;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox mTextBoxFremdkostenMargeInProzentTotal;
        private TextBox textBox16;
        private TextBox mTextBoxGewinnanteilTotal;
        private Label mLabelFilterProjektstatus;
        private TextBox mTextBoxFilterProjektstatus;

        // Report Settings
        public const int mSortierungNachKundeID = 1000;
        /// <summary>
        /// The sort combo in ZeigeAnMitFilter and the switch in ErzeugeBerichtsdaten both use these
        /// constants, so an ID missing from the switch falls back to load order without any error.
        /// </summary>
        public const int mSortierungNachProjektNrID = 1001;
        public const int mSortierungNachGewinnID = 1002;
        public const int mSortierungNachGewinnAnteilID = 1003;
        public FilterkriteriumArt FilterkriteriumAkquisition = FilterkriteriumArt.Akquisition;

        // Andere Objekte
        public B1001_AgenturIncome mReport = null;
        /// <summary>
        /// Null until ErzeugeDecorator runs; SetzeDatenquelle, ZeigeAnMitFilter and the report
        /// event handlers dereference it without a check, so the decorator has to be created before
        /// any of them.
        /// </summary>
        protected BerichtDecorator mDecorator = null;


        /// <summary>
        /// InitializeComponent must run before anything reads the control fields; mReport is then
        /// pointed at this instance, so code going through mReport reaches the same controls and
        /// decorator.
        /// </summary>
        public B1001_AgenturIncome()
        {
            InitializeComponent();
            mReport = this;
        }

        #region Allgemeine Berichtseigenschaften

        /// <summary>
        /// Explicit interface member that forwards to SectionReport.Run, so callers holding only an
        /// IBericht can start rendering.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Forwards syncDocument unchanged to the base Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_projekt_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_projekt_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the previous decorator with a new one built from the given context
        /// and definition, so criteria set on an earlier decorator are not kept.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called first; otherwise this throws.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Also needs a decorator from ErzeugeDecorator; there is no null check here.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Like PrüfeBerechtigung below, this returns true for any argument, null included, so no
        /// criteria set is refused here.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Sofern nicht weitere Überprüfungungen notwendig sind -> Standardimplementierung
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Sofern nicht weitere Überprüfungungen notwendig sind -> Standardimplementierung
            return true;
        }

        /// <summary>
        /// Reads DataSource with an "as" cast, so a source that is not an IList, such as a single
        /// object passed to SetzeDatenquelle&lt;T&gt;(T), reads back as null.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Stores any IList&lt;T&gt; as DataSource as it is; no sorting or copying happens here.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The criteria must be stored on the decorator before the data is built, because
        /// ErzeugeBerichtsdaten reads them from there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Interne Übergabe der Filterkriterien
            mDecorator.Filterkriterien = pFilterkriterien;

            List<BerichtsDaten> aList = ErzeugeBerichtsdaten();
            // With a List<BerichtsDaten> argument the compiler picks SetzeDatenquelle<T>(T), since
            // T matches the list type exactly; both generic forms assign DataSource the same way.
            SetzeDatenquelle(aList);
        }

        /// <summary>
        /// Builds one row per project that has at least one invoice matching the filter, sorts the
        /// rows, and fills the three percentage boxes in the report footer as a side effect.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {            
            // Both queries use the same criteria; projects come without related tables, invoices
            // with all of them, which each row needs because it walks every invoice's time,
            // lump-sum, fee, expense and material entries.
            List<TProject> aProjekt= BcProjekt.Liefere(mDecorator.Kontext, mReport.Decorator.Filterkriterien, IncludeTabelle.KEINE);
            List<TInvoice> aRechnung = BcRechnung.Liefere(mDecorator.Kontext, mReport.Decorator.Filterkriterien,IncludeTabelle.ALLE);

            // A project appears once per matching invoice here, so Distinct is needed to give each
            // project a single row; a project with no invoice in aRechnung gets no row at all.
            var blist = from lProjekt in aProjekt
            from lRechung in lProjekt.Rechnungen()
            where aRechnung.Contains(lRechung)
            select lProjekt;
            // This stays a deferred query: every Sum below and the final ToList runs it again and
            // builds new BerichtsDaten objects, so the footer percentages and the rows come from
            // separate but equal calculations.
            var list = blist.Distinct().ToList().Select(lProjekt => new BerichtsDaten(mDecorator.Kontext, lProjekt, aRechnung));



            // Any other sort value, including none chosen, keeps the order in which the projects
            // came from BcProjekt.Liefere.
            switch (mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtSortierung].Zahl)
            {
                case mSortierungNachKundeID:
                    // OrderBy is stable, so projects of the same customer keep the order they had
                    // from BcProjekt.Liefere.
                    list = list.OrderBy(lDatensatz => lDatensatz.KundenName);
                    break;
                case mSortierungNachProjektNrID:
                    // Project numbers that are not whole numbers give null, and OrderBy puts null
                    // before every number, so such projects come first.
                    list = list.OrderBy(lDatensatz => lDatensatz.ProjektNrAlsZahl);
                    break;
                case mSortierungNachGewinnID:
                    // Highest profit first; rows with equal profit keep their earlier relative
                    // order.
                    list = list.OrderByDescending(lDatensatz => lDatensatz.Gewinn);
                    break;
                case mSortierungNachGewinnAnteilID:
                    // Sorts by each row's own percentage, so a small project at 50 % comes before
                    // a large one at 40 %.
                    list = list.OrderByDescending(lDatensatz => lDatensatz.GewinnanteilInProzent);
                    break;
                default:
                    // nichts tun
                    break;
            }
            // The footer percentage is the ratio of the summed amounts, not the average of the row
            // percentages. Two rows with revenue 1000 and margin 400, and revenue 0 and margin 0,
            // give a total of 400 / 1000 * 100 = 40.
            decimal aErtragTotal = list.Sum(x => x.AgenturErtrag);
            decimal aGewinnTotal = list.Sum(x => x.AgenturMarge);
            // A total revenue of zero shows 0 rather than dividing by zero; this also covers an
            // empty list.
            if (aErtragTotal != 0.0M)
            {
                // These footer boxes have no DataField or summary type, so the value set here is
                // the one that is printed.
                mReport.mTextBoxAgenturMargeInProzentTotal.Value = (aGewinnTotal / aErtragTotal) * 100;
            }
            else
            {
                mReport.mTextBoxAgenturMargeInProzentTotal.Value = 0.0M;
            }
            // Same ratio-of-sums rule for third-party costs: revenue 500 and margin 100 give 20.
            decimal aFremdkostenErtragTotal = list.Sum(x => x.FremdkostenErtrag);
            decimal aFremdkostenGewinnTotal = list.Sum(x => x.FremdkostenMarge);
            if (aFremdkostenErtragTotal != 0.0M)
            {
                mReport.mTextBoxFremdkostenMargeInProzentTotal.Value = (aFremdkostenGewinnTotal / aFremdkostenErtragTotal) * 100;
            }
            else
            {
                mReport.mTextBoxFremdkostenMargeInProzentTotal.Value = 0.0M;

            }
            // The profit share divides total profit by all revenue, which includes expenses as
            // well as agency and third-party revenue.
            decimal aBruttoErtragTotal = list.Sum(x => x.ErträgeTotal);
            decimal aBruttoGewinnTotal = list.Sum(x => x.Gewinn);

            if (aBruttoErtragTotal != 0.0M)
            {
                mReport.mTextBoxGewinnanteilTotal.Value = (aBruttoGewinnTotal / aBruttoErtragTotal) * 100;
            }
            else
            {
                mReport.mTextBoxGewinnanteilTotal.Value = 0.0M;

            }
            // The caller binds this list as the data source, so it must be in its final sort
            // order.
            return list.ToList();
        }

        /// <summary>
        /// Returns false for every type; because it is virtual, a derived report can answer
        /// differently.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// The row type the report binds to; DatenquelleTypBasis below names TProject, the object
        /// each row wraps and exposes through Projekt.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        #endregion
 

        #region Berichtsvorschau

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

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // A new criteria set has no Von entry, so the FügeHinzu branch in the method below is
            // the one taken.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Overwrites mDecorator.Filterkriterien with the passed object first; the Von and Bis
        /// changes below act on that object.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Filterkriterien setzen
            mDecorator.Filterkriterien = pFilterkriterien;
            // The period start is always reset to 1 January of the current year, whatever value
            // the caller passed, and the end date is removed below, so the dialog opens on "this
            // year to date".
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Von)){
                mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.Von, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            }
            
            else
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Von, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            }
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Bis);

            // Kriterienliste anzeigen
            using (FilterDialogBasis aDlg = new FilterDialogKundeProjektstatusProjekttypVonBisSortierung())
            {
                // The dialog is given this report and the preview window; the enclosing using
                // block disposes it once ShowDialog returns, whatever the user chose.
                aDlg.Bericht = this;
                aDlg.Vorschaufenster = pVorschaufenster;

                // Filtercontrolslogik instanziieren
                IFilterControlsLogik aLogik = new FilterControlsStandardLogik(mDecorator.Kontext, aDlg.FilterControls, mDecorator.Filterkriterien);
                // The logic was created on mDecorator.Filterkriterien, the same set that the
                // header code and the data build read through the decorator.
                aDlg.FilterControlsLogik = aLogik;

                // Filterkriterium für Projekttyp befüllen
                FilterControlComboBox aFbxProjekttyp = (FilterControlComboBox)aDlg[FilterkriteriumArt.Projekttyp];
                List<TProjectType> aProjektTypen = new List<TProjectType>();
                // The "all" entry goes at index 0 so it heads the project type list ahead of the
                // loaded types.
                aProjektTypen.Insert(0, new TProjectType(Properties.Strings.ComboBoxAlle, Konstanten.AlleID));
                // The loaded types follow the "all" entry in the order BcProjekttyp.Liefere
                // returns them.
                aProjektTypen.AddRange(BcProjekttyp.Liefere(mDecorator.Kontext));
                aFbxProjekttyp._Datenquelle = aProjektTypen;

                // Sortierung
                List<BerichtSortierung> aSortierung = new List<BerichtSortierung>();                
                // The order of these Add calls is the order shown in the sort combo; each ID has a
                // matching case in ErzeugeBerichtsdaten.
                aSortierung.Add(new BerichtSortierung("Kunde", mSortierungNachKundeID));
                aSortierung.Add(new BerichtSortierung("Projekt-Nr.", mSortierungNachProjektNrID));
                aSortierung.Add(new BerichtSortierung("Gewinn", mSortierungNachGewinnID));
                aSortierung.Add(new BerichtSortierung("Gewinnanteil", mSortierungNachGewinnAnteilID));
                ((FilterControlComboBox)aDlg[FilterkriteriumArt.BerichtSortierung])._Datenquelle = aSortierung;

                // Filterkriterien laden
                aDlg.LadeDaten();

                // Dialog anzeigen
                aDlg.ShowDialog();
            }

        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public virtual bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }
        #endregion
        /// <summary>
        /// Creates a new BerichtTyp object on each read, keyed by the AgenturIncome constant.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.AgenturIncome); }
        }


        public bool IstIndividuell
        {
            get { return true; }
        }

        #region Ereignisbehandlung
        

        /// <summary>
        /// Resets the current record and fills the logo, the page footer text and the filter
        /// summary in the report header before the first row is formatted.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Initialisierung der Anzeigenwerte
            mDecorator.AktuellerDatensatz = null;
            // Passing the sections' and controls' Name values instead of string literals keeps
            // these calls valid if the designer renames them.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));


            // Filterkriterieninfos formatviert ausgeben
            // Kunde
            IKunde aKunde = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null);
            // If no customer is chosen, the "all" text is shown.
            if (aKunde == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, aKunde.KundenName);
            }
            // Projekttyp
            int? aProjekttypID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);
            // A null project type ID means no restriction, so the "all" text is shown; otherwise
            // the type is loaded to show its designation.
            if (aProjekttypID == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekttyp.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Loads the type once per report run, only to show its designation in the header.
                TProjectType aProjekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, aProjekttypID.Value);
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekttyp.Name, aProjekttyp.StrDesignation);
            }
            // Projektstatus
            string projektstatusAlsText = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektstatus.Name, projektstatusAlsText);

            // Zeitraum
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
            // Wird für jede Seite ausgeführt
        }


        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// No per-row code is needed: each detail box takes its value from its DataField on the
        /// current BerichtsDaten.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            // Wird pro Gruppe ausgeführt
        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
            // Wird für jede Seite ausgeführt
        }

        /// <summary>
        /// Nothing to compute here: the sums come from GrandTotal summaries, and
        /// ErzeugeBerichtsdaten set the three percentages before the run.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }


        /// <summary>
        /// Hands row fetching to the decorator, which tracks the current record.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReport Designer generated code

        /// <summary>
        /// Builds the layout on A4 landscape: report header, empty page header, column headings
        /// group repeated on each page, detail, hidden group footer, page footer and report footer.
        /// Text values on bound and filter boxes are design-time samples that data binding or
        /// ReportStart replaces; the title text is fixed. Summed footer boxes use
        /// SummaryType.GrandTotal with SummaryRunning.All.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1001_AgenturIncome));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxUmsatzMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnanteil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.mTextBoxSummeZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAgenturMargeInProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFremdkostenMargeInProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnanteilTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSpesen2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGewinn3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGewinn2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGewinn1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudgetErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudgetErtragDritte = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtragHIM = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSpesen1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnanteil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAgenturMargeInProzentTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFremdkostenMargeInProzentTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnanteilTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragDritte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragHIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxUmsatzMaterial,
            this.mTextBoxUmsatzSpesen,
            this.mTextBoxUmsatzZeit,
            this.mTextBoxProjekt,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox8,
            this.mTextBoxGewinnanteil,
            this.textBox10,
            this.mTextBoxProjektNr,
            this.mTextBoxErtragSpesen,
            this.textBox1,
            this.textBox2});
            this.Detail.Height = 0.36875F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxUmsatzMaterial
            // 
            this.mTextBoxUmsatzMaterial.CanShrink = true;
            this.mTextBoxUmsatzMaterial.DataField = "AgenturMargeInProzent";
            this.mTextBoxUmsatzMaterial.Height = 0.2F;
            this.mTextBoxUmsatzMaterial.Left = 5.593303F;
            this.mTextBoxUmsatzMaterial.Name = "mTextBoxUmsatzMaterial";
            this.mTextBoxUmsatzMaterial.OutputFormat = resources.GetString("mTextBoxUmsatzMaterial.OutputFormat");
            this.mTextBoxUmsatzMaterial.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxUmsatzMaterial.Text = "90.58";
            this.mTextBoxUmsatzMaterial.Top = 0F;
            this.mTextBoxUmsatzMaterial.Width = 0.5059104F;
            // 
            // mTextBoxUmsatzSpesen
            // 
            this.mTextBoxUmsatzSpesen.CanShrink = true;
            this.mTextBoxUmsatzSpesen.DataField = "AgenturMarge";
            this.mTextBoxUmsatzSpesen.Height = 0.2F;
            this.mTextBoxUmsatzSpesen.Left = 4.983072F;
            this.mTextBoxUmsatzSpesen.Name = "mTextBoxUmsatzSpesen";
            this.mTextBoxUmsatzSpesen.OutputFormat = resources.GetString("mTextBoxUmsatzSpesen.OutputFormat");
            this.mTextBoxUmsatzSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxUmsatzSpesen.Text = "999'999.99";
            this.mTextBoxUmsatzSpesen.Top = 1.490116E-08F;
            this.mTextBoxUmsatzSpesen.Width = 0.6102362F;
            // 
            // mTextBoxUmsatzZeit
            // 
            this.mTextBoxUmsatzZeit.CanShrink = true;
            this.mTextBoxUmsatzZeit.DataField = "AgenturAufwand";
            this.mTextBoxUmsatzZeit.Height = 0.2F;
            this.mTextBoxUmsatzZeit.Left = 4.403938F;
            this.mTextBoxUmsatzZeit.Name = "mTextBoxUmsatzZeit";
            this.mTextBoxUmsatzZeit.OutputFormat = resources.GetString("mTextBoxUmsatzZeit.OutputFormat");
            this.mTextBoxUmsatzZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxUmsatzZeit.Text = "999'999.99";
            this.mTextBoxUmsatzZeit.Top = 1.490116E-08F;
            this.mTextBoxUmsatzZeit.Width = 0.579134F;
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektName";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 2.012599F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: left; ddo-char-set: 0";
            this.mTextBoxProjekt.Text = "Projekt xy";
            this.mTextBoxProjekt.Top = 0F;
            this.mTextBoxProjekt.Width = 1.812205F;
            // 
            // textBox4
            // 
            this.textBox4.CanShrink = true;
            this.textBox4.DataField = "FremdkostenAufwand";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 7.194882F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox4.Text = "999'999.99";
            this.textBox4.Top = 1.490116E-08F;
            this.textBox4.Width = 0.579134F;
            // 
            // textBox5
            // 
            this.textBox5.CanShrink = true;
            this.textBox5.DataField = "FremdkostenMarge";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 7.774016F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox5.Text = "999'999.99";
            this.textBox5.Top = 1.490116E-08F;
            this.textBox5.Width = 0.6102362F;
            // 
            // textBox6
            // 
            this.textBox6.CanShrink = true;
            this.textBox6.DataField = "FremdkostenMargeInProzent";
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 8.384248F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox6.Text = "999'999.99";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.5059103F;
            // 
            // textBox8
            // 
            this.textBox8.CanShrink = true;
            this.textBox8.DataField = "Gewinn";
            this.textBox8.Height = 0.2F;
            this.textBox8.Left = 8.890158F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox8.Text = "999'999.99";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.5688981F;
            // 
            // mTextBoxGewinnanteil
            // 
            this.mTextBoxGewinnanteil.CanShrink = true;
            this.mTextBoxGewinnanteil.DataField = "GewinnanteilInProzent";
            this.mTextBoxGewinnanteil.Height = 0.2F;
            this.mTextBoxGewinnanteil.Left = 9.459056F;
            this.mTextBoxGewinnanteil.Name = "mTextBoxGewinnanteil";
            this.mTextBoxGewinnanteil.OutputFormat = resources.GetString("mTextBoxGewinnanteil.OutputFormat");
            this.mTextBoxGewinnanteil.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxGewinnanteil.Text = "120.36";
            this.mTextBoxGewinnanteil.Top = 0F;
            this.mTextBoxGewinnanteil.Width = 0.4645672F;
            // 
            // textBox10
            // 
            this.textBox10.CanShrink = true;
            this.textBox10.DataField = "KundenName";
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 0F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-family: Arial; font-size: 6.75pt; text-align: left; ddo-char-set: 0";
            this.textBox10.Text = "Kunde xy";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 1.501181F;
            // 
            // mTextBoxProjektNr
            // 
            this.mTextBoxProjektNr.CanShrink = true;
            this.mTextBoxProjektNr.DataField = "ProjektNr";
            this.mTextBoxProjektNr.Height = 0.2F;
            this.mTextBoxProjektNr.Left = 1.501181F;
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: right; ddo-char-set: 0";
            this.mTextBoxProjektNr.Text = "311001";
            this.mTextBoxProjektNr.Top = 0F;
            this.mTextBoxProjektNr.Width = 0.5114174F;
            // 
            // mTextBoxErtragSpesen
            // 
            this.mTextBoxErtragSpesen.CanShrink = true;
            this.mTextBoxErtragSpesen.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesen.Height = 0.2F;
            this.mTextBoxErtragSpesen.Left = 6.099208F;
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            this.mTextBoxErtragSpesen.OutputFormat = resources.GetString("mTextBoxErtragSpesen.OutputFormat");
            this.mTextBoxErtragSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxErtragSpesen.Text = "999'999.99";
            this.mTextBoxErtragSpesen.Top = 0F;
            this.mTextBoxErtragSpesen.Width = 0.5165401F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "AgenturErtrag";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 3.824799F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox1.Text = "1'999'999.99";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.5791339F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "FremdkostenErtrag";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 6.615749F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox2.Text = "999'999.99";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.579133F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mTextBoxFilterKunde,
            this.mLabelFilterKunde,
            this.mTextBoxFilterProjekttyp,
            this.mLabelFilterProjekttyp,
            this.mLabelFilterZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelFilterProjektstatus,
            this.mTextBoxFilterProjektstatus});
            this.BerichtKopf.Height = 1.339223F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 9.84685F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.6866142F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Agentur Income Bericht";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 9.84685F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.293307F;
            this.mLineBerichtKopf.Width = 9.84685F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.293307F;
            this.mLineBerichtKopf.Y2 = 1.293307F;
            // 
            // mTextBoxFilterKunde
            // 
            this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKunde.Height = 0.2F;
            this.mTextBoxFilterKunde.Left = 1.501181F;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            this.mTextBoxFilterKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxFilterKunde.Text = "Muster AG";
            this.mTextBoxFilterKunde.Top = 0.8204725F;
            this.mTextBoxFilterKunde.Width = 4.598032F;
            // 
            // mLabelFilterKunde
            // 
            this.mLabelFilterKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterKunde.Height = 0.2F;
            this.mLabelFilterKunde.HyperLink = null;
            this.mLabelFilterKunde.Left = 0F;
            this.mLabelFilterKunde.Name = "mLabelFilterKunde";
            this.mLabelFilterKunde.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterKunde.Text = "Kunde:";
            this.mLabelFilterKunde.Top = 0.822441F;
            this.mLabelFilterKunde.Width = 1.501181F;
            // 
            // mTextBoxFilterProjekttyp
            // 
            this.mTextBoxFilterProjekttyp.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjekttyp.Height = 0.2F;
            this.mTextBoxFilterProjekttyp.Left = 1.501181F;
            this.mTextBoxFilterProjekttyp.Name = "mTextBoxFilterProjekttyp";
            this.mTextBoxFilterProjekttyp.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxFilterProjekttyp.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterProjekttyp.Top = 1.022441F;
            this.mTextBoxFilterProjekttyp.Width = 2.323622F;
            // 
            // mLabelFilterProjekttyp
            // 
            this.mLabelFilterProjekttyp.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterProjekttyp.Height = 0.2F;
            this.mLabelFilterProjekttyp.HyperLink = null;
            this.mLabelFilterProjekttyp.Left = 0F;
            this.mLabelFilterProjekttyp.Name = "mLabelFilterProjekttyp";
            this.mLabelFilterProjekttyp.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterProjekttyp.Text = "Projekttyp:";
            this.mLabelFilterProjekttyp.Top = 1.020473F;
            this.mLabelFilterProjekttyp.Width = 1.501181F;
            // 
            // mLabelFilterZeitraum
            // 
            this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterZeitraum.Height = 0.2F;
            this.mLabelFilterZeitraum.HyperLink = null;
            this.mLabelFilterZeitraum.Left = 6.099213F;
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            this.mLabelFilterZeitraum.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterZeitraum.Text = "Zeitraum:";
            this.mLabelFilterZeitraum.Top = 1.022441F;
            this.mLabelFilterZeitraum.Width = 1.095669F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 7.194882F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxZeitraum.Text = "XXXXXXXXXXXXX";
            this.mTextBoxZeitraum.Top = 1.020473F;
            this.mTextBoxZeitraum.Width = 1.695275F;
            // 
            // mLabelFilterProjektstatus
            // 
            this.mLabelFilterProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterProjektstatus.Height = 0.2F;
            this.mLabelFilterProjektstatus.HyperLink = null;
            this.mLabelFilterProjektstatus.Left = 6.099214F;
            this.mLabelFilterProjektstatus.Name = "mLabelFilterProjektstatus";
            this.mLabelFilterProjektstatus.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterProjektstatus.Text = "Projektstatus:";
            this.mLabelFilterProjektstatus.Top = 0.824409F;
            this.mLabelFilterProjektstatus.Width = 1.095669F;
            // 
            // mTextBoxFilterProjektstatus
            // 
            this.mTextBoxFilterProjektstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjektstatus.Height = 0.2F;
            this.mTextBoxFilterProjektstatus.Left = 7.194882F;
            this.mTextBoxFilterProjektstatus.Name = "mTextBoxFilterProjektstatus";
            this.mTextBoxFilterProjektstatus.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxFilterProjektstatus.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterProjektstatus.Top = 0.822441F;
            this.mTextBoxFilterProjektstatus.Width = 1.695275F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeZeit,
            this.mLabelTotal,
            this.textBox3,
            this.textBox7,
            this.mTextBoxAgenturMargeInProzentTotal,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.mTextBoxFremdkostenMargeInProzentTotal,
            this.textBox16,
            this.mTextBoxGewinnanteilTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.BerichtFuss.Height = 0.3861111F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // mTextBoxSummeZeit
            // 
            this.mTextBoxSummeZeit.ClassName = "GruppenFuss1";
            this.mTextBoxSummeZeit.DataField = "AgenturErtrag";
            this.mTextBoxSummeZeit.Height = 0.2F;
            this.mTextBoxSummeZeit.Left = 3.824803F;
            this.mTextBoxSummeZeit.Name = "mTextBoxSummeZeit";
            this.mTextBoxSummeZeit.OutputFormat = resources.GetString("mTextBoxSummeZeit.OutputFormat");
            this.mTextBoxSummeZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mTextBoxSummeZeit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeZeit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxSummeZeit.Text = "999'999.99";
            this.mTextBoxSummeZeit.Top = 0.05196851F;
            this.mTextBoxSummeZeit.Width = 0.579134F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss2";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 6.75pt";
            this.mLabelTotal.Text = "Total ";
            this.mLabelTotal.Top = 0.05196851F;
            this.mLabelTotal.Width = 3.824803F;
            // 
            // textBox3
            // 
            this.textBox3.ClassName = "GruppenFuss1";
            this.textBox3.DataField = "AgenturAufwand";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 4.403937F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox3.Text = "999'999.99";
            this.textBox3.Top = 0.05196851F;
            this.textBox3.Width = 0.5791339F;
            // 
            // textBox7
            // 
            this.textBox7.ClassName = "GruppenFuss1";
            this.textBox7.DataField = "AgenturMarge";
            this.textBox7.Height = 0.2F;
            this.textBox7.Left = 4.983071F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox7.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox7.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox7.Text = "999'999.99";
            this.textBox7.Top = 0.05196851F;
            this.textBox7.Width = 0.6102361F;
            // 
            // mTextBoxAgenturMargeInProzentTotal
            // 
            this.mTextBoxAgenturMargeInProzentTotal.ClassName = "GruppenFuss1";
            this.mTextBoxAgenturMargeInProzentTotal.Height = 0.2F;
            this.mTextBoxAgenturMargeInProzentTotal.Left = 5.593307F;
            this.mTextBoxAgenturMargeInProzentTotal.Name = "mTextBoxAgenturMargeInProzentTotal";
            this.mTextBoxAgenturMargeInProzentTotal.OutputFormat = resources.GetString("mTextBoxAgenturMargeInProzentTotal.OutputFormat");
            this.mTextBoxAgenturMargeInProzentTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mTextBoxAgenturMargeInProzentTotal.Text = "999'999.99";
            this.mTextBoxAgenturMargeInProzentTotal.Top = 0.05196851F;
            this.mTextBoxAgenturMargeInProzentTotal.Width = 0.5059056F;
            // 
            // textBox11
            // 
            this.textBox11.ClassName = "GruppenFuss1";
            this.textBox11.DataField = "ErtragSpesen";
            this.textBox11.Height = 0.2F;
            this.textBox11.Left = 6.099213F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
            this.textBox11.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox11.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox11.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox11.Text = "999'999.99";
            this.textBox11.Top = 0.05196851F;
            this.textBox11.Width = 0.5165352F;
            // 
            // textBox12
            // 
            this.textBox12.ClassName = "GruppenFuss1";
            this.textBox12.DataField = "FremdkostenErtrag";
            this.textBox12.Height = 0.2F;
            this.textBox12.Left = 6.615748F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = resources.GetString("textBox12.OutputFormat");
            this.textBox12.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox12.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox12.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox12.Text = "999'999.99";
            this.textBox12.Top = 0.05196851F;
            this.textBox12.Width = 0.5791339F;
            // 
            // textBox13
            // 
            this.textBox13.ClassName = "GruppenFuss1";
            this.textBox13.DataField = "FremdkostenAufwand";
            this.textBox13.Height = 0.2F;
            this.textBox13.Left = 7.194882F;
            this.textBox13.Name = "textBox13";
            this.textBox13.OutputFormat = resources.GetString("textBox13.OutputFormat");
            this.textBox13.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox13.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox13.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox13.Text = "999'999.99";
            this.textBox13.Top = 0.05196851F;
            this.textBox13.Width = 0.5791339F;
            // 
            // textBox14
            // 
            this.textBox14.ClassName = "GruppenFuss1";
            this.textBox14.DataField = "FremdkostenMarge";
            this.textBox14.Height = 0.2F;
            this.textBox14.Left = 7.774016F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = resources.GetString("textBox14.OutputFormat");
            this.textBox14.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox14.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox14.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox14.Text = "999'999.99";
            this.textBox14.Top = 0.05196851F;
            this.textBox14.Width = 0.6102361F;
            // 
            // mTextBoxFremdkostenMargeInProzentTotal
            // 
            this.mTextBoxFremdkostenMargeInProzentTotal.ClassName = "GruppenFuss1";
            this.mTextBoxFremdkostenMargeInProzentTotal.Height = 0.2F;
            this.mTextBoxFremdkostenMargeInProzentTotal.Left = 8.384253F;
            this.mTextBoxFremdkostenMargeInProzentTotal.Name = "mTextBoxFremdkostenMargeInProzentTotal";
            this.mTextBoxFremdkostenMargeInProzentTotal.OutputFormat = resources.GetString("mTextBoxFremdkostenMargeInProzentTotal.OutputFormat");
            this.mTextBoxFremdkostenMargeInProzentTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mTextBoxFremdkostenMargeInProzentTotal.Text = "999'999.99";
            this.mTextBoxFremdkostenMargeInProzentTotal.Top = 0.05196851F;
            this.mTextBoxFremdkostenMargeInProzentTotal.Width = 0.5059051F;
            // 
            // textBox16
            // 
            this.textBox16.ClassName = "GruppenFuss1";
            this.textBox16.DataField = "Gewinn";
            this.textBox16.Height = 0.2F;
            this.textBox16.Left = 8.890158F;
            this.textBox16.Name = "textBox16";
            this.textBox16.OutputFormat = resources.GetString("textBox16.OutputFormat");
            this.textBox16.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.textBox16.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox16.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox16.Text = "999'999.99";
            this.textBox16.Top = 0.05196851F;
            this.textBox16.Width = 0.5688982F;
            // 
            // mTextBoxGewinnanteilTotal
            // 
            this.mTextBoxGewinnanteilTotal.ClassName = "GruppenFuss1";
            this.mTextBoxGewinnanteilTotal.Height = 0.2F;
            this.mTextBoxGewinnanteilTotal.Left = 9.459056F;
            this.mTextBoxGewinnanteilTotal.Name = "mTextBoxGewinnanteilTotal";
            this.mTextBoxGewinnanteilTotal.OutputFormat = resources.GetString("mTextBoxGewinnanteilTotal.OutputFormat");
            this.mTextBoxGewinnanteilTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mTextBoxGewinnanteilTotal.Text = "1200.52";
            this.mTextBoxGewinnanteilTotal.Top = 0.05196851F;
            this.mTextBoxGewinnanteilTotal.Width = 0.4645672F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0.05196851F;
            this.mLineTotal1.Width = 9.846848F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 9.846848F;
            this.mLineTotal1.Y1 = 0.05196851F;
            this.mLineTotal1.Y2 = 0.05196851F;
            // 
            // mLineTotal2
            // 
            this.mLineTotal2.Height = 0F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.2519685F;
            this.mLineTotal2.Width = 9.846848F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.846848F;
            this.mLineTotal2.Y1 = 0.2519685F;
            this.mLineTotal2.Y2 = 0.2519685F;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.615748F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 3.231103F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 6.75pt";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 6.615748F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 7.450581E-09F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259842F;
            this.mLineSeitenFuss.Width = 14.56693F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 14.56693F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label5,
            this.label4,
            this.label3,
            this.mLabelSpaltenüberschriftSpesen2,
            this.label6,
            this.mLabelSpaltenüberschriftGewinn3,
            this.mLabelSpaltenüberschriftGewinn2,
            this.mLabelSpaltenüberschriftGewinn1,
            this.label10,
            this.mLabelSpaltenüberschriftBudgetErtragTotal,
            this.mLabelSpaltenüberschriftBudgetErtragDritte,
            this.mLabelSpaltenüberschriftErtragHIM,
            this.label12,
            this.label1,
            this.label2,
            this.label16,
            this.label20,
            this.label11,
            this.label14,
            this.mLabelSpaltenüberschriftSpesen1});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4688976F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.774017F;
            this.label5.Name = "label5";
            this.label5.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.label5.Text = "Marge";
            this.label5.Top = 0.2F;
            this.label5.Width = 0.6102362F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 7.194886F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.label4.Text = "Aufwand";
            this.label4.Top = 0.2F;
            this.label4.Width = 0.579133F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.615749F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.label3.Text = "Ertrag";
            this.label3.Top = 0.2F;
            this.label3.Width = 0.579133F;
            // 
            // mLabelSpaltenüberschriftSpesen2
            // 
            this.mLabelSpaltenüberschriftSpesen2.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSpesen2.Height = 0.2F;
            this.mLabelSpaltenüberschriftSpesen2.HyperLink = null;
            this.mLabelSpaltenüberschriftSpesen2.Left = 6.099208F;
            this.mLabelSpaltenüberschriftSpesen2.Name = "mLabelSpaltenüberschriftSpesen2";
            this.mLabelSpaltenüberschriftSpesen2.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: middle";
            this.mLabelSpaltenüberschriftSpesen2.Text = "Ertrag";
            this.mLabelSpaltenüberschriftSpesen2.Top = 0.2F;
            this.mLabelSpaltenüberschriftSpesen2.Width = 0.516541F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 8.384253F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.label6.Text = "Marge [%]";
            this.label6.Top = 0.2F;
            this.label6.Width = 0.5059055F;
            // 
            // mLabelSpaltenüberschriftGewinn3
            // 
            this.mLabelSpaltenüberschriftGewinn3.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGewinn3.Height = 0.2F;
            this.mLabelSpaltenüberschriftGewinn3.HyperLink = null;
            this.mLabelSpaltenüberschriftGewinn3.Left = 9.459056F;
            this.mLabelSpaltenüberschriftGewinn3.Name = "mLabelSpaltenüberschriftGewinn3";
            this.mLabelSpaltenüberschriftGewinn3.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: middle";
            this.mLabelSpaltenüberschriftGewinn3.Text = "Anteil [%]";
            this.mLabelSpaltenüberschriftGewinn3.Top = 0.2F;
            this.mLabelSpaltenüberschriftGewinn3.Width = 0.4645672F;
            // 
            // mLabelSpaltenüberschriftGewinn2
            // 
            this.mLabelSpaltenüberschriftGewinn2.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGewinn2.Height = 0.2F;
            this.mLabelSpaltenüberschriftGewinn2.HyperLink = null;
            this.mLabelSpaltenüberschriftGewinn2.Left = 8.890158F;
            this.mLabelSpaltenüberschriftGewinn2.Name = "mLabelSpaltenüberschriftGewinn2";
            this.mLabelSpaltenüberschriftGewinn2.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mLabelSpaltenüberschriftGewinn2.Text = "Gewinn";
            this.mLabelSpaltenüberschriftGewinn2.Top = 0.2F;
            this.mLabelSpaltenüberschriftGewinn2.Width = 0.5688972F;
            // 
            // mLabelSpaltenüberschriftGewinn1
            // 
            this.mLabelSpaltenüberschriftGewinn1.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGewinn1.Height = 0.2F;
            this.mLabelSpaltenüberschriftGewinn1.HyperLink = null;
            this.mLabelSpaltenüberschriftGewinn1.Left = 8.890158F;
            this.mLabelSpaltenüberschriftGewinn1.Name = "mLabelSpaltenüberschriftGewinn1";
            this.mLabelSpaltenüberschriftGewinn1.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text-align: center";
            this.mLabelSpaltenüberschriftGewinn1.Text = "GEWINN";
            this.mLabelSpaltenüberschriftGewinn1.Top = 0F;
            this.mLabelSpaltenüberschriftGewinn1.Width = 1.03346F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.615748F;
            this.label10.Name = "label10";
            this.label10.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text-align: center";
            this.label10.Text = "FREMDKOSTEN";
            this.label10.Top = 0F;
            this.label10.Width = 2.274409F;
            // 
            // mLabelSpaltenüberschriftBudgetErtragTotal
            // 
            this.mLabelSpaltenüberschriftBudgetErtragTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Height = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Left = 5.593307F;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Name = "mLabelSpaltenüberschriftBudgetErtragTotal";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Text = "Marge [%]";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Top = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Width = 0.5059109F;
            // 
            // mLabelSpaltenüberschriftBudgetErtragDritte
            // 
            this.mLabelSpaltenüberschriftBudgetErtragDritte.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Height = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.HyperLink = null;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Left = 4.983071F;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Name = "mLabelSpaltenüberschriftBudgetErtragDritte";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Text = "Marge";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Top = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Width = 0.6102362F;
            // 
            // mLabelSpaltenüberschriftErtragHIM
            // 
            this.mLabelSpaltenüberschriftErtragHIM.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErtragHIM.Height = 0.2F;
            this.mLabelSpaltenüberschriftErtragHIM.HyperLink = null;
            this.mLabelSpaltenüberschriftErtragHIM.Left = 4.403937F;
            this.mLabelSpaltenüberschriftErtragHIM.Name = "mLabelSpaltenüberschriftErtragHIM";
            this.mLabelSpaltenüberschriftErtragHIM.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mLabelSpaltenüberschriftErtragHIM.Text = "Aufwand";
            this.mLabelSpaltenüberschriftErtragHIM.Top = 0.2F;
            this.mLabelSpaltenüberschriftErtragHIM.Width = 0.579133F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 3.824803F;
            this.label12.Name = "label12";
            this.label12.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.label12.Text = "Ertrag";
            this.label12.Top = 0.2F;
            this.label12.Width = 0.5791328F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.012599F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: left; ddo-char-set: 0";
            this.label1.Text = "Projekt";
            this.label1.Top = 0.2F;
            this.label1.Width = 1.812205F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.824804F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text-align: center";
            this.label2.Text = "AGENTURLEISTUNG";
            this.label2.Top = 1.583248E-08F;
            this.label2.Width = 2.274405F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 0F;
            this.label16.Name = "label16";
            this.label16.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: left; ddo-char-set: 0";
            this.label16.Text = "Kunde";
            this.label16.Top = 0.2F;
            this.label16.Width = 1.501181F;
            // 
            // label20
            // 
            this.label20.ClassName = "Spaltenüberschrift";
            this.label20.Height = 0.2F;
            this.label20.HyperLink = null;
            this.label20.Left = 1.501181F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: right; ddo-char-set: 0";
            this.label20.Text = "Projekt-Nr.";
            this.label20.Top = 0.2F;
            this.label20.Width = 0.5114174F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 1.501181F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text-align: left";
            this.label11.Text = "STAMMDATEN PROJEKT";
            this.label11.Top = 0F;
            this.label11.Width = 2.323622F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text-align: left";
            this.label14.Text = "AUFTRAGGEBER";
            this.label14.Top = 0F;
            this.label14.Width = 1.501181F;
            // 
            // mLabelSpaltenüberschriftSpesen1
            // 
            this.mLabelSpaltenüberschriftSpesen1.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSpesen1.Height = 0.2F;
            this.mLabelSpaltenüberschriftSpesen1.HyperLink = null;
            this.mLabelSpaltenüberschriftSpesen1.Left = 6.099208F;
            this.mLabelSpaltenüberschriftSpesen1.Name = "mLabelSpaltenüberschriftSpesen1";
            this.mLabelSpaltenüberschriftSpesen1.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mLabelSpaltenüberschriftSpesen1.Text = "SPESEN";
            this.mLabelSpaltenüberschriftSpesen1.Top = 0F;
            this.mLabelSpaltenüberschriftSpesen1.Width = 0.5165405F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // B1001_AgenturIncome
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.69291F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnanteil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAgenturMargeInProzentTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFremdkostenMargeInProzentTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnanteilTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragDritte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragHIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Berichtsdatenklasse

        /// <summary>
        /// One report row: the money figures of a single project, limited to the invoices that
        /// passed the filter. All amounts are in the system's base currency.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            #region Membervariable

            /// <summary>
            /// Set once by the constructor; the project, customer and attribute members all read
            /// through it.
            /// </summary>
            private TProject mProjekt;

            #endregion

            #region Konstruktor / Destruktor

            /// <summary>
            /// pRechnungenGemässFilter holds the invoices of every project; each part below keeps
            /// only the entries whose invoice belongs to pProjekt.
            /// </summary>
            public BerichtsDaten(IKontext pKontext, TProject pProjekt, List<TInvoice> pRechnungenGemässFilter)
            {
                // Projekt
                mProjekt = pProjekt;
                // Zeitleistungen
                List<ILeistung> aRechnungenTimeService = pRechnungenGemässFilter.SelectMany(lRechnung => lRechnung.Zeiteinträge(), (lRechnung, lZeitleistung) => new { lRechnung, lZeitleistung })
                                                    .Where(e => e.lRechnung.TProject.Equals(pProjekt))
                                                    .Select(e => e.lZeitleistung).ToList<ILeistung>();
                // Agency revenue is the net revenue of time entries plus lump sums plus fees,
                // added in the three steps below.
                mAgenturErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, aRechnungenTimeService, pKontext.SystemEinstellungen.Stammwährung);

                // Like the time-entry query above, this pairs each entry with its invoice so the
                // TProject.Equals test can run on the invoice, then keeps only the entry.
                List<ILeistung> aRechnungenLumpSum = pRechnungenGemässFilter.SelectMany(lRechnung => lRechnung.Pauschalen(), (lRechnung, lPauschale) => new { lRechnung, lPauschale })
                                                         .Where(e => e.lRechnung.TProject.Equals(pProjekt))
                                                         .Select(e => e.lPauschale).ToList<ILeistung>();

                decimal aErtragHonorarPauschale = BcLeistungen.BildeSummeNettoErtrag(pKontext, aRechnungenLumpSum, pKontext.SystemEinstellungen.Stammwährung);
                mAgenturErtrag += aErtragHonorarPauschale;
                // Honorarleistungen
                List<ILeistung> aRechnungenFee = pRechnungenGemässFilter.SelectMany(lRechnung => lRechnung.Honorare(), (lRechnung, lHonorar) => new { lRechnung, lHonorar })
                                                    .Where(e => e.lRechnung.TProject.Equals(pProjekt))
                                                    .Select(e => e.lHonorar).ToList<ILeistung>();
                decimal aErtragHonorar = BcLeistungen.BildeSummeNettoErtrag(pKontext, aRechnungenFee, pKontext.SystemEinstellungen.Stammwährung);
                mAgenturErtrag += aErtragHonorar;


                // Agency cost is taken from the time entries only; lump sums and fees add revenue
                // but no cost.
                mAgenturAufwand = BcLeistungen.BildeSummeAufwand(pKontext, aRechnungenTimeService, pKontext.SystemEinstellungen.Stammwährung, pKontext.SystemEinstellungen.Stammwährung);

                // Spesenleistungen
                List<TExpenseService> aLeistungen = pRechnungenGemässFilter.SelectMany(lRechnung => lRechnung.Speseneinträge(), (lRechnung, lSpesenleistung) => new { lRechnung, lSpesenleistung })
                                                        .Where(e => e.lRechnung.TProject.Equals(pProjekt))
                                                        .Select(e => e.lSpesenleistung).ToList();
                // For expenses only the difference between external and internal cost is kept; for
                // example 300 external and 250 internal give 50.
                decimal aErtragTotal = BcSpeseneintrag.BildeSummeExterneKosten(pKontext, aLeistungen, pKontext.SystemEinstellungen.Stammwährung);
                decimal aAufwandTotal = BcSpeseneintrag.BildeSummeInterneKosten(pKontext, aLeistungen, pKontext.SystemEinstellungen.Stammwährung);
                mErtragSpesen = aErtragTotal - aAufwandTotal;

                // Materialleistungen
                List<TMaterialService> aMaterialleistungen = pRechnungenGemässFilter.SelectMany(lRechnung => lRechnung.Materialeinträge(), (lRechnung, lMaterialleistung) => new { lRechnung, lMaterialleistung })
                                                                 .Where(e => e.lRechnung.TProject.Equals(pProjekt))
                                                                 .Select(e => e.lMaterialleistung).ToList();
                // Third-party costs keep revenue and cost apart, so the row can show both and the
                // margin between them.
                mFremdkostenErtrag = BcMaterialeintrag.BildeSummeExterneKosten(pKontext, aMaterialleistungen, pKontext.SystemEinstellungen.Stammwährung);
                mFremdkostenAufwand = BcMaterialeintrag.BildeSummeInterneKosten(pKontext, aMaterialleistungen, pKontext.SystemEinstellungen.Stammwährung);
            }

            #endregion

            /// <summary>
            /// Returns the row itself, so a report field can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public TProject Projekt
            {
                get { return mProjekt; }
            }

            #region Projekt

            public string ProjektNr
            {
                // Printed as stored; sorting uses ProjektNrAlsZahl instead, so "00123" prints with
                // its zeros but sorts as 123.
                get { return mProjekt.StrProjectNo; }
            }

            /// <summary>
            /// Used only for sorting; a number such as "311001" gives 311001, and any text that
            /// Int32.TryParse rejects gives null.
            /// </summary>
            public int? ProjektNrAlsZahl
            {
                get
                {
                    int aProjektNrAlsZahl;
                    // TryParse also fails for values beyond the Int32 range, so "3000000000"
                    // yields null and sorts among the non-numeric numbers.
                    if (Int32.TryParse(ProjektNr, out aProjektNrAlsZahl))
                    {
                        return aProjektNrAlsZahl;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            public string ProjektName
            {
                get { return mProjekt.Name; }
            }

            #endregion

            #region Kunde

            public string KundenNr
            {
                // Needs the project to have a customer loaded; the customer number and name are
                // read through it.
                get { return mProjekt.Kunde.KundenNr; }
            }

            public string KundenName
            {
                // Used both for the customer column and for sorting by customer; like KundenNr, it
                // reads through mProjekt.Kunde.
                get { return mProjekt.Kunde.KundenName; }
            }

            #endregion

            #region Aktenerstellung

            public DateTime Erstellung
            {
                // Drops the time of day, so a project created at 14:30 reads as midnight of that
                // day.
                get { return mProjekt.DtCreation.Date; }
            }

            public string Projektleiter
            {
                // Built anew on each read by joining the project leaders with ", ".
                get { return BcProjekt.LiefereProjektleiterListeFormatiert(mProjekt, ", "); }
            }

            #endregion

            #region Zeitraum

            /// <summary>
            /// Filled in three steps by the constructor; the margin and percentage properties are
            /// computed on each read, so a value set through this setter shows up in all of them at
            /// once.
            /// </summary>
            private decimal mAgenturErtrag;

            public decimal AgenturErtrag
            {
                get         
                   { return mAgenturErtrag; }
                set { mAgenturErtrag = value; }
            }
            /// <summary>
            /// Taken from time entries only; AgenturMarge subtracts it from AgenturErtrag on each
            /// read.
            /// </summary>
            private decimal mAgenturAufwand;

            public decimal AgenturAufwand
            {
                get { return mAgenturAufwand; }
                set { mAgenturAufwand = value; }
            }
            /// <summary>
            /// Example: revenue 1000 and cost 600 give a margin of 400.
            /// </summary>
            public decimal AgenturMarge
            {
                get { return AgenturErtrag - AgenturAufwand; }
            }
            /// <summary>
            /// With revenue 1000 and margin 400 this gives 40; zero revenue gives 0 instead of
            /// dividing by zero.
            /// </summary>
            public decimal AgenturMargeInProzent
            {
                get
                {
                    if (AgenturErtrag != 0.0M)
                    {
                    // A cost above revenue gives a negative value: revenue 1000 and cost 1200 give
                    // (-200 / 1000) * 100 = -20.
                    return (AgenturMarge / AgenturErtrag) * 100;
                    }
                    else
                    {
                        return 0.0M;
                    }
                }
            }
            /// <summary>
            /// Already net of internal expense cost, so it turns negative when internal cost is
            /// higher; for example, 200 external and 250 internal give -50.
            /// </summary>
            private decimal mErtragSpesen;

            public decimal ErtragSpesen
            {
                get { return mErtragSpesen; }
                set { mErtragSpesen = value; }
            }
            /// <summary>
            /// External material cost, used as third-party revenue; its internal counterpart below
            /// is the third-party cost.
            /// </summary>
            private decimal mFremdkostenErtrag;

            public decimal FremdkostenErtrag
            {
                get { return mFremdkostenErtrag; }
                set { mFremdkostenErtrag = value; }
            }

            private decimal mFremdkostenAufwand;

            public decimal FremdkostenAufwand
            {
                get { return mFremdkostenAufwand; }
                set { mFremdkostenAufwand = value; }
            }
            /// <summary>
            /// Example: revenue 500 and cost 400 give a margin of 100.
            /// </summary>
            public decimal FremdkostenMarge
            {
                get { return FremdkostenErtrag - FremdkostenAufwand; }
            }
            /// <summary>
            /// With revenue 500 and margin 100 this gives 20; zero revenue gives 0.
            /// </summary>
            public decimal FremdkostenMargeInProzent
            {
                get
                {
                    if (FremdkostenErtrag != 0.0M)
                    {
                        return (FremdkostenMarge / FremdkostenErtrag) * 100;
                    }
                    else
                    {
                        return 0.0M;
                    }
                }
            }

            /// <summary>
            /// Revenue of all three kinds. The expense part is already a net figure (external minus
            /// internal cost), not gross expense revenue.
            /// </summary>
            public decimal ErträgeTotal
            {
                get { return AgenturErtrag + ErtragSpesen + FremdkostenErtrag; }
            }

            /// <summary>
            /// Computed from the two margins plus the net expense revenue. With an agency margin
            /// of 400, expense revenue of 50 and a third-party margin of 100 this gives 550.
            /// Sorting by profit and the profit total both use this value.
            /// </summary>
            public decimal Gewinn
            {
                get { return AgenturMarge + ErtragSpesen + FremdkostenMarge; }
            }
            /// <summary>
            /// With total revenue 1550 and profit 550 this gives about 35.48; zero total revenue
            /// gives 0.
            /// </summary>
            public decimal GewinnanteilInProzent
            {
                get
                {
                    // A zero total does not mean zero profit: agency revenue 50, agency cost 30
                    // and expense revenue -50 give a total of 0 but a profit of -30, and 0 is
                    // shown.
                    if (ErträgeTotal != 0.0M)
                    {
                    return (Gewinn / ErträgeTotal) * 100;
                    }
                    else
                    {
                        return 0.0M;
                    }
                }
            }


            #endregion

            #region IZusätzlicheAttribute Member

            /// <summary>
            /// Without a project, an empty attribute value is returned instead of reading the
            /// project's attributes.
            /// </summary>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                if (mProjekt == null)
                {
                    return new KeinAttributWert();
                }
                // Delegates to the project, so a row exposes the same attribute values as its
                // project.
                return mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Relies on LiefereAttributWert always returning an object, which it does in both
            /// branches.
            /// </summary>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion

        }

        #endregion

    }

}
