/*
 * Builds an ActiveReports section report that lists invoices still open at a chosen cut-off date,
 * with amount, paid and open columns and grand totals. A caller first creates the decorator with
 * ErzeugeDecorator and then calls Initialisiere; ZeigeAnMitFilter sets today as the cut-off and
 * opens a filter dialog. PrüfeFilterkriterien rejects a run without a cut-off, and
 * SetzeDatenquelle(Filterkriterien) loads invoices, wraps each in a BerichtsDaten row, drops rows
 * with nothing open and sorts by invoice number. At report start the cut-off and footer text are
 * written into the header and footer, and record fetching is handed to the decorator. Two pieces
 * of state are shared: the decorator's filter object, read by several methods, and the static
 * cut-off date that every BerichtsDaten row reads when its paid and open amounts are evaluated.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Offene Posten
    /// </summary>
    public class B1062_Offene_Posten : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Diese Report-Klasse
        /// </summary>
        private B1062_Offene_Posten mReport;

        /// <summary>
        /// Der Decorator, der zum Bericht gehört.
        /// </summary>
        /// <remarks>
        /// Diese <see cref="BerichtDecorator"/> Instanz ist dieselbe Instanz wie die, die dem jeweiligen <see cref="BerichtsDefinition"/> zugeordnet ist.
        /// </remarks>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liefert den zugehörigen Berichtsdecorator.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        #region Felder

        /// <summary>
        /// InitializeComponent adds the sections in this order: report header, page header,
        /// column-heading group header, detail, group footer with totals, page footer and report
        /// footer. The page header and report footer have a height of 0.
        /// </summary>
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private Line mLinieSeitenFuss;
        /// <summary>
        /// The design-time text of this label is replaced at report start with the text from
        /// BerichtDecorator.BildeBerichtFussText. The decorator finds the label by its Name string,
        /// so renaming the control means changing that lookup too.
        /// </summary>
        private Label mLabelFuss;
        /// <summary>
        /// Shows "Seite {PageNumber} von {PageCount}", which ActiveReports fills in for each page.
        /// </summary>
        private ReportInfo mReportInfoFuss;
        private Label mLabelReportTitel;
        private Line mLinieBerichtKopf;
        private Line mLinieSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftRechnungsNummer;
        private Label mLabelSpaltenüberschriftProjektName;
        private Label mLabelSpaltenüberschriftFälligkeit;
        private Label mLabelSpaltenüberschriftOffen;
        /// <summary>
        /// Each detail text box is bound through its DataField string to a property of the row
        /// object, here LInvoiceNo. Renaming a property of BerichtsDaten or its base class
        /// therefore also needs the DataField changed.
        /// </summary>
        private TextBox mTextBoxRechnungsNr;
        private TextBox mTextBoxProjektName;
        private TextBox mTextBoxFälligkeit;
        /// <summary>
        /// Bound to OffenPerStichtag, so each row shows the amount still open at the cut-off. The
        /// value is recalculated from the static cut-off date whenever it is read.
        /// </summary>
        private TextBox mTextBoxOffen;
        private Label mLabelTotal;
        /// <summary>
        /// A grand total (SummaryType GrandTotal, SummaryRunning All) of OffenPerStichtag over
        /// every detail row, placed in the group footer. Because zero-open rows are removed before
        /// the run, they add nothing to it.
        /// </summary>
        private TextBox mTextBoxOffenTotal;
        /// <summary>
        /// Holds the column headings and is set to RepeatStyle OnPageIncludeNoDetail, so the
        /// headings are printed again on following pages.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private TextBox mTextBoxKundenNr;
        private Label mLabelSpaltenüberschriftKunden;
        private Label mLabelPerDatum;
        /// <summary>
        /// The placeholder text in this box is overwritten at report start with the cut-off date
        /// from the decorator's filter, formatted with ToShortDateString.
        /// </summary>
        private TextBox mTextBoxPerDatum;
        /// <summary>
        /// Bound to ProjektNr, under the heading label1 "Projekt-Nr.".
        /// </summary>
        private TextBox textBox1;
        private Label label1;
        /// <summary>
        /// Bound to the property named _FälligAm, under the heading label2 "Fällig am".
        /// </summary>
        private TextBox textBox2;
        private Label label2;
        /// <summary>
        /// Bound to DtPerDate, under the heading label3 "Abger. per".
        /// </summary>
        private TextBox textBox3;
        private Label label3;
        private TextBox mTextBoxTotalInklMWST;
        /// <summary>
        /// Bound to BezahltPerStichtag, so only payments dated on or before the cut-off appear
        /// here.
        /// </summary>
        private TextBox mTextBoxBezahlt;
        private Label mLabelSpaltenüberschriftTotalInklMWST;
        private Label mLabelSpaltenüberschriftBezahlt;
        /// <summary>
        /// Grand total of BezahltPerStichtag, in the same footer as the open-amount total.
        /// </summary>
        private TextBox mTextBoxBezahltTotal;
        /// <summary>
        /// Grand total of DecAmount, the gross invoice amount shown under "Total inkl. MWST".
        /// </summary>
        private TextBox mTextBoxTotalInklMWSTTotal;

        #endregion

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="B1062_Offene_Posten"/> Klasse.
        /// </summary>
        public B1062_Offene_Posten()
        {
            //
            // Erforderlich für Konstruktorstütze
            //
            InitializeComponent();

            // mReport refers to this same instance, so calls through it and through this reach the
            // same decorator.
            mReport = this;
        }

        /// <summary>
        /// Liefert das kleine Symbol des Berichts
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Liefert das grosse Symbol des Berichts
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Excel-Export ist möglich?
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        /// Exportiere in Excel
        /// </summary>
        public void ExportiereInExcel()
        {
            // ExcelExportIstMöglich returns false, so callers are expected to check it before
            // calling this.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Liefert die Daten vom Typ Liste
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // This returns null if the data source was set to something that is not an IList, for
            // example through the single-element SetzeDatenquelle.
            get { return base.DataSource as System.Collections.IList; }
            // Any object can be stored here. The getter returns only what casts to IList.
            set { base.DataSource = value; }
        }

        /// <summary>
        /// Hat der angemeldete Benutzer genügend Rechte?
        /// </summary>
        /// <value>
        /// <c>true</c>, wenn der angemeldete Benutzer genügend Rechte hat, ansonsten <c>false</c>.
        /// </value>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // This reads through Decorator, so it needs ErzeugeDecorator to have run first.
                return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;
            }
        }

        /// <summary>
        /// Initialisation
        /// </summary>
        /// <param name="pKontext">
        /// Der Kontext
        /// </param>
        /// <param name="pBerichtsDefinition">
        /// Die Berichtsdefinition
        /// </param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the earlier decorator, so filter criteria and the current record
            // held by the old one are no longer seen by this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }



        /// <summary>
        /// Initialisiert den Bericht vor der Laufzeit
        /// </summary>
        public void Initialisiere()
        {
            // The decorator has to be created with ErzeugeDecorator before this is called. Most
            // other members use mDecorator without checking it.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // The report itself is handed to the decorator. Initialisiere can only reach this line
            // after the null check above.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Initialisiert den Bericht zur Laufzeit
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this has no null check, so it depends on ErzeugeDecorator
            // having run.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Ist aufrufbar für Objekt?
        /// </summary>
        /// <param name="pObjektTyp">
        /// The p Objekt Typ.
        /// </param>
        /// <returns>
        /// <c>true</c> wenn aufrufbar ist für Objekt, andernfalls <c>false</c>.
        /// </returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, so this report is not offered for any object type.
            return false;
        }

        /// <summary>
        /// Ist für probramm variante verfügbar
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        /// <summary>
        /// Layout Import-Export möglich?
        /// </summary>
        /// <value>
        /// <c>true</c>, wenn der Layout Import Export möglich ist, ansonsten <c>false</c>.
        /// </value>
        public bool LayoutImportExportMöglich { get { return true; } }

        /// <summary>
        /// Ist Hauptbericht
        /// </summary>
        public bool IstHauptbericht { get { return true; } }

        /// <summary>
        /// Ist individuell
        /// </summary>
        public bool IstIndividuell { get { return true; } }

        /// <summary>
        /// Ist Vorschau verfügbar
        /// </summary>
        public bool IstVorschauVerfügbar { get { return true; } }

        /// <summary>
        /// Liefert Datenquelle Typ
        /// </summary>
        public System.Type DatenquelleTyp { get { return typeof(B1062_Offene_Posten.BerichtsDaten); } }

        /// <summary>
        /// Liefert Datenquelle Typ Basis
        /// </summary>
        public System.Type DatenquelleTypBasis { get { return typeof(Daten.TInvoice); } }

        /// <summary>
        /// Prüfe Berechtigung
        /// </summary>
        /// <param name="pFilterkriterien">
        /// Die Filterkriterien
        /// </param>
        /// <returns>
        /// <c>true</c> wenn Berechtigung gelingt, andernfalls <c>false</c>.
        /// </returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // This grants every filter. The read-rights check is done in
            // HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// Prüfe Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">
        /// Die Filterkriterien
        /// </param>
        /// <returns>
        /// <c>true</c> wenn Filterkriterien gelingen, andernfalls <c>false</c>.
        /// </returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Without a cut-off date, ErzeugeBerichtsDaten and the report start would fail when
            // they read this key, so the run is stopped here with a message.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Datum_PerDatum))
            {
                // Only the presence of the key is checked here, not the date value it holds.
                return true;
            }
            else
            {
                // The user is told what is missing, and the false result stops the run.
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Per-Datum!");
                return false;
            }
        }

        /// <summary>
        /// Datenquelle setzen
        /// </summary>
        /// <param name="pElement">
        /// Das Element
        /// </param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element itself becomes the data source, not a list holding it. If T is not a
            // list type, DatenQuelle will then return null.
            base.DataSource = pElement;
        }

        /// <summary>
        /// Datenquelle setzen
        /// </summary>
        /// <param name="pElemente">
        /// Die Elemente
        /// </param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list object is stored as it is; later changes to the caller's list are seen by
            // the report.
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Datenquelle setzen
        /// </summary>
        /// <param name="pFilterkriterien">
        /// Die Filterkriterien
        /// </param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The decorator's filter is set first, because ErzeugeBerichtsDaten and the report
            // start read the cut-off date from it and not from the argument.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The rows are built before the report runs, and ErzeugeBerichtsDaten sets the static
            // cut-off while doing so. That order puts the cut-off in place before any row amount
            // is read.
            var lDatenquelle = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            // The list is passed as an IList<T> and replaces any earlier data source.
            this.SetzeDatenquelle(lDatenquelle);
        }

        /// <summary>
        /// Erzeuge Berichtsdaten
        /// </summary>
        /// <param name="pFilterkriterien">
        /// Die Filterkriterien
        /// </param>
        private List<B1062_Offene_Posten.BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // This adds an invoice status criterion to the caller's filter object, which the
            // decorator also holds, so it stays in the filter after this call.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Invoice_statusOpenPaid, true);

            // Invoices are fetched on the server side with the extended filter and
            // IncludeTabelle.ALLE. Each BerichtsDaten row later reads the payments of its invoice
            // through Zahlungen().
            var lRechnungen = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcRechnung.Liefere(mDecorator.Kontext,
                                                                                                                        pFilterkriterien,
                                                                                                                        Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE);

            // The cut-off is stored in a static field shared by every BerichtsDaten instance, and
            // the getters read it each time they are evaluated. It must be set before the report
            // reads the rows, and a second run with another date changes the values of rows
            // already built.
            B1062_Offene_Posten.BerichtsDaten.AbgrenzungZahlungenPer = mDecorator.Filterkriterien[FilterkriteriumArt.Datum_PerDatum].Datum;

            // One row is built per fetched invoice; an empty result gives an empty list and a
            // report with no detail rows.
            var lDatenquelle = new List<B1062_Offene_Posten.BerichtsDaten>();
            foreach (var lRechnung in lRechnungen)
            {
                // The row keeps a reference to the invoice, so the paid and open amounts are
                // worked out from its payments each time they are read.
                lDatenquelle.Add(new BerichtsDaten(lRechnung));
            }
            // Entfernen der Rechnungen ohne offenen Betrag per Stichtag
            lDatenquelle.RemoveAll(x => { return Math.Abs(x.OffenPerStichtag).Equals(0.0m); });

            // Sorted by invoice number, highest first. The grand totals do not depend on this
            // order.
            lDatenquelle = lDatenquelle.OrderByDescending(lDatensatz => lDatensatz.LInvoiceNo).ToList();

            // The open check uses the absolute value, so an overpaid invoice with open -200 stays
            // in the list, and one with 500 billed and 500 paid (open 0) is dropped. Decimal zero
            // compares equal at any scale, so 0.00 is also dropped.
            return lDatenquelle;
        }

        /// <summary>
        /// Liefert den Berichts Typ.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // A new BerichtTyp object is created on each read.
                return new BerichtTyp(BerichtTyp.Konstanten.Benutzerbericht);
            }
        }

        /// <summary>
        /// Zeigt an mit Filter
        /// </summary>
        /// <param name="pVorschaufenster">
        /// Das zu verwendende Vorschaufenster
        /// </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // The run starts from an empty filter object, to which the overload then adds today's
            // cut-off date.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt an mit Filter
        /// </summary>
        /// <param name="pVorschaufenster">
        /// Das zu verwendende Vorschaufenster
        /// </param>
        /// <param name="pFilterkriterien">
        /// Die Filterkriterien
        /// </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster,
                                                 Filterkriterien pFilterkriterien)
        {
            // Any date passed in by the caller is replaced with today, so the dialog always opens
            // with today as the cut-off.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Pflichtfeld <PerDatum>
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Datum_PerDatum);
            // The date is removed and then added again, so the add never meets an existing key.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum_PerDatum, new Filterkriterium(System.DateTime.Today));

            // The dialog is disposed when ShowDialog returns and the using block ends.
            using (var lFilterdialog = new FilterDialogB1062())
            {
                // The dialog gets this report, so it can work with the same decorator and filter.
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // The logic gets the same filter object the decorator holds, not a copy made here,
                // so the dialog's filter controls and the report share one set of criteria.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                lFilterdialog.FilterControls,
                                                                mDecorator.Filterkriterien);
                // The logic is attached before LadeDaten and ShowDialog, so it is in place by the
                // time the dialog loads and shows.
                lFilterdialog.FilterControlsLogik = lFilterControlsLogik;
                lFilterdialog.LadeDaten();

                // anzeigen, Vorschaufenster wird im Filterdialog instanziiert und angezeigt
                lFilterdialog.ShowDialog();
            } // using
        }

        /// <summary>
        /// Berichtsereignis Berichtsstart(RPT)
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // The current record is cleared at each start, so a new run does not carry over the
            // row from an earlier one.
            mDecorator.AktuellerDatensatz = null;

            // Setzen der Controltexte im Berichtkopf
            mReport.Decorator.SetzeControlText(BerichtKopf.Name,
                                               mTextBoxPerDatum.Name,
                                               mDecorator.Filterkriterien[FilterkriteriumArt.Datum_PerDatum].Datum.ToShortDateString()
                                              );

            // Setzen der Controltexte im Seitenfuss
            mDecorator.SetzeControlText(SeitenFuss.Name,
                                        mLabelFuss.Name,
                                        BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// Berichtsereignis BerichtKopf_Format
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis SeitenKopf_Format
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis DetailFormat
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Berichtsereignis Gruppierung Kopf Projektgruppe Format
        /// </summary>
        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis  Gruppierungfuss Projektgruppe Format
        /// </summary>
        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis  SeitenFuss_Format
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis BerichtFuss_Format
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis FetchData
        /// </summary>
        /// <param name="pEOF">
        /// The p EOF.
        /// </param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Moving through the records is handed to the decorator, which keeps track of the
            // current record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Berichtsereignis NoData
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        /// <summary>
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">
        /// Wenn true ist, wird verwaltet und verschiebt Ressourcen andernfalls nur Ressourcen nicht verwaltet.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is set to null and is not assigned in InitializeComponent, so here the
            // work is done by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether disposing is true or false.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1062_Offene_Posten));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKundenNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBezahlt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftKunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxBezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelPerDatum,
            this.mTextBoxPerDatum});
            this.BerichtKopf.Height = 1.177083F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Offene Posten";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 8.062205F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0.01023602F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.094095F;
            this.mLinieBerichtKopf.Width = 10.41182F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.104331F;
            this.mLinieBerichtKopf.Y2 = 1.094095F;
            // 
            // mLabelPerDatum
            // 
            this.mLabelPerDatum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelPerDatum.Height = 0.2F;
            this.mLabelPerDatum.HyperLink = null;
            this.mLabelPerDatum.Left = 0F;
            this.mLabelPerDatum.Name = "mLabelPerDatum";
            this.mLabelPerDatum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelPerDatum.Text = "Per-Datum:";
            this.mLabelPerDatum.Top = 0.55F;
            this.mLabelPerDatum.Width = 0.687F;
            // 
            // mTextBoxPerDatum
            // 
            this.mTextBoxPerDatum.Height = 0.2F;
            this.mTextBoxPerDatum.Left = 0.687F;
            this.mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            this.mTextBoxPerDatum.OutputFormat = resources.GetString("mTextBoxPerDatum.OutputFormat");
            this.mTextBoxPerDatum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxPerDatum.Text = "22.01.2016";
            this.mTextBoxPerDatum.Top = 0.55F;
            this.mTextBoxPerDatum.Width = 2.85F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.2F;
            this.mLinieSpaltenüberschriften.Width = 9.257087F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.257087F;
            this.mLinieSpaltenüberschriften.Y1 = 0.2F;
            this.mLinieSpaltenüberschriften.Y2 = 0.2F;
            // 
            // mLabelSpaltenüberschriftRechnungsNummer
            // 
            this.mLabelSpaltenüberschriftRechnungsNummer.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftRechnungsNummer.Height = 0.2F;
            this.mLabelSpaltenüberschriftRechnungsNummer.HyperLink = null;
            this.mLabelSpaltenüberschriftRechnungsNummer.Left = 0F;
            this.mLabelSpaltenüberschriftRechnungsNummer.Name = "mLabelSpaltenüberschriftRechnungsNummer";
            this.mLabelSpaltenüberschriftRechnungsNummer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelSpaltenüberschriftRechnungsNummer.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftRechnungsNummer.Text = "Re-Nr.";
            this.mLabelSpaltenüberschriftRechnungsNummer.Top = 0F;
            this.mLabelSpaltenüberschriftRechnungsNummer.Width = 0.6870079F;
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            this.mLabelSpaltenüberschriftProjektName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektName.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektName.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektName.Left = 2.979134F;
            this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            this.mLabelSpaltenüberschriftProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektName.Text = "Projekt";
            this.mLabelSpaltenüberschriftProjektName.Top = 0F;
            this.mLabelSpaltenüberschriftProjektName.Width = 1.807874F;
            // 
            // mLabelSpaltenüberschriftFälligkeit
            // 
            this.mLabelSpaltenüberschriftFälligkeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFälligkeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftFälligkeit.HyperLink = null;
            this.mLabelSpaltenüberschriftFälligkeit.Left = 4.787009F;
            this.mLabelSpaltenüberschriftFälligkeit.Name = "mLabelSpaltenüberschriftFälligkeit";
            this.mLabelSpaltenüberschriftFälligkeit.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftFälligkeit.Text = "Re-Datum";
            this.mLabelSpaltenüberschriftFälligkeit.Top = 0F;
            this.mLabelSpaltenüberschriftFälligkeit.Width = 0.6669288F;
            // 
            // mLabelSpaltenüberschriftOffen
            // 
            this.mLabelSpaltenüberschriftOffen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftOffen.Height = 0.2F;
            this.mLabelSpaltenüberschriftOffen.HyperLink = null;
            this.mLabelSpaltenüberschriftOffen.Left = 8.496064F;
            this.mLabelSpaltenüberschriftOffen.Name = "mLabelSpaltenüberschriftOffen";
            this.mLabelSpaltenüberschriftOffen.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftOffen.Text = "Offen";
            this.mLabelSpaltenüberschriftOffen.Top = 0F;
            this.mLabelSpaltenüberschriftOffen.Width = 0.7606306F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 10.41181F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.418898F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362205F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "Spaltenüberschrift";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.0976378F;
            this.mLabelTotal.Width = 2.292126F;
            // 
            // mTextBoxOffenTotal
            // 
            this.mTextBoxOffenTotal.DataField = "OffenPerStichtag";
            this.mTextBoxOffenTotal.Height = 0.2F;
            this.mTextBoxOffenTotal.Left = 8.496064F;
            this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
            this.mTextBoxOffenTotal.OutputFormat = resources.GetString("mTextBoxOffenTotal.OutputFormat");
            this.mTextBoxOffenTotal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right; vertical" +
    "-align: middle";
            this.mTextBoxOffenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxOffenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxOffenTotal.Text = "120\'000";
            this.mTextBoxOffenTotal.Top = 0.0976378F;
            this.mTextBoxOffenTotal.Width = 0.7606287F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxRechnungsNr,
            this.mTextBoxProjektName,
            this.mTextBoxFälligkeit,
            this.mTextBoxOffen,
            this.mTextBoxKundenNr,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.mTextBoxTotalInklMWST,
            this.mTextBoxBezahlt});
            this.Detail.Height = 0.2624725F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxRechnungsNr
            // 
            this.mTextBoxRechnungsNr.CanShrink = true;
            this.mTextBoxRechnungsNr.DataField = "LInvoiceNo";
            this.mTextBoxRechnungsNr.Height = 0.2F;
            this.mTextBoxRechnungsNr.Left = 0.0003936887F;
            this.mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
            this.mTextBoxRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxRechnungsNr.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxRechnungsNr.Text = "3883";
            this.mTextBoxRechnungsNr.Top = 0F;
            this.mTextBoxRechnungsNr.Width = 0.6870079F;
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.CanShrink = true;
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 2.979134F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektName.Text = "Projektname";
            this.mTextBoxProjektName.Top = 0F;
            this.mTextBoxProjektName.Width = 1.807874F;
            // 
            // mTextBoxFälligkeit
            // 
            this.mTextBoxFälligkeit.CanShrink = true;
            this.mTextBoxFälligkeit.DataField = "DtInvoiceDate";
            this.mTextBoxFälligkeit.Height = 0.2F;
            this.mTextBoxFälligkeit.Left = 4.787009F;
            this.mTextBoxFälligkeit.Name = "mTextBoxFälligkeit";
            this.mTextBoxFälligkeit.OutputFormat = resources.GetString("mTextBoxFälligkeit.OutputFormat");
            this.mTextBoxFälligkeit.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxFälligkeit.Text = "01.01.1900";
            this.mTextBoxFälligkeit.Top = 0F;
            this.mTextBoxFälligkeit.Width = 0.6669292F;
            // 
            // mTextBoxOffen
            // 
            this.mTextBoxOffen.DataField = "OffenPerStichtag";
            this.mTextBoxOffen.Height = 0.2F;
            this.mTextBoxOffen.Left = 8.496458F;
            this.mTextBoxOffen.Name = "mTextBoxOffen";
            this.mTextBoxOffen.OutputFormat = resources.GetString("mTextBoxOffen.OutputFormat");
            this.mTextBoxOffen.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxOffen.Text = "25\'000";
            this.mTextBoxOffen.Top = 0F;
            this.mTextBoxOffen.Width = 0.7606287F;
            // 
            // mTextBoxKundenNr
            // 
            this.mTextBoxKundenNr.CanShrink = true;
            this.mTextBoxKundenNr.DataField = "KundenName";
            this.mTextBoxKundenNr.Height = 0.2F;
            this.mTextBoxKundenNr.Left = 0.6874017F;
            this.mTextBoxKundenNr.Name = "mTextBoxKundenNr";
            this.mTextBoxKundenNr.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxKundenNr.Text = "Muster AG";
            this.mTextBoxKundenNr.Top = 0F;
            this.mTextBoxKundenNr.Width = 1.604725F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "ProjektNr";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 2.292126F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox1.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.textBox1.Text = "3883";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.6870079F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "_FälligAm";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 5.453938F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.textBox2.Text = "01.01.1900";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.6669292F;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            this.textBox3.DataField = "DtPerDate";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 6.120867F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.textBox3.Text = "01.01.1900";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.6669292F;
            // 
            // mTextBoxTotalInklMWST
            // 
            this.mTextBoxTotalInklMWST.DataField = "DecAmount";
            this.mTextBoxTotalInklMWST.Height = 0.2F;
            this.mTextBoxTotalInklMWST.Left = 6.787796F;
            this.mTextBoxTotalInklMWST.Name = "mTextBoxTotalInklMWST";
            this.mTextBoxTotalInklMWST.OutputFormat = resources.GetString("mTextBoxTotalInklMWST.OutputFormat");
            this.mTextBoxTotalInklMWST.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxTotalInklMWST.Text = "25\'000";
            this.mTextBoxTotalInklMWST.Top = 0F;
            this.mTextBoxTotalInklMWST.Width = 0.9480317F;
            // 
            // mTextBoxBezahlt
            // 
            this.mTextBoxBezahlt.DataField = "BezahltPerStichtag";
            this.mTextBoxBezahlt.Height = 0.2F;
            this.mTextBoxBezahlt.Left = 7.735434F;
            this.mTextBoxBezahlt.Name = "mTextBoxBezahlt";
            this.mTextBoxBezahlt.OutputFormat = resources.GetString("mTextBoxBezahlt.OutputFormat");
            this.mTextBoxBezahlt.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxBezahlt.Text = "25\'000";
            this.mTextBoxBezahlt.Top = 0F;
            this.mTextBoxBezahlt.Width = 0.7606285F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftRechnungsNummer,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftFälligkeit,
            this.mLabelSpaltenüberschriftOffen,
            this.mLabelSpaltenüberschriftKunden,
            this.label1,
            this.label2,
            this.label3,
            this.mLabelSpaltenüberschriftTotalInklMWST,
            this.mLabelSpaltenüberschriftBezahlt,
            this.mLinieSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelSpaltenüberschriftKunden
            // 
            this.mLabelSpaltenüberschriftKunden.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftKunden.Height = 0.2F;
            this.mLabelSpaltenüberschriftKunden.HyperLink = null;
            this.mLabelSpaltenüberschriftKunden.Left = 0.6870079F;
            this.mLabelSpaltenüberschriftKunden.Name = "mLabelSpaltenüberschriftKunden";
            this.mLabelSpaltenüberschriftKunden.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftKunden.Text = "Kunde";
            this.mLabelSpaltenüberschriftKunden.Top = 0F;
            this.mLabelSpaltenüberschriftKunden.Width = 1.605118F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.292126F;
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label1.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.label1.Text = "Projekt-Nr.";
            this.label1.Top = 0F;
            this.label1.Width = 0.6870079F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.453938F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.label2.Text = "Fällig am";
            this.label2.Top = 0F;
            this.label2.Width = 0.6669288F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.120867F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.label3.Text = "Abger. per";
            this.label3.Top = 0F;
            this.label3.Width = 0.6669288F;
            // 
            // mLabelSpaltenüberschriftTotalInklMWST
            // 
            this.mLabelSpaltenüberschriftTotalInklMWST.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftTotalInklMWST.Height = 0.2F;
            this.mLabelSpaltenüberschriftTotalInklMWST.HyperLink = null;
            this.mLabelSpaltenüberschriftTotalInklMWST.Left = 6.787796F;
            this.mLabelSpaltenüberschriftTotalInklMWST.Name = "mLabelSpaltenüberschriftTotalInklMWST";
            this.mLabelSpaltenüberschriftTotalInklMWST.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftTotalInklMWST.Text = "Total inkl. MWST";
            this.mLabelSpaltenüberschriftTotalInklMWST.Top = 0F;
            this.mLabelSpaltenüberschriftTotalInklMWST.Width = 0.9480318F;
            // 
            // mLabelSpaltenüberschriftBezahlt
            // 
            this.mLabelSpaltenüberschriftBezahlt.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBezahlt.Height = 0.2F;
            this.mLabelSpaltenüberschriftBezahlt.HyperLink = null;
            this.mLabelSpaltenüberschriftBezahlt.Left = 7.735827F;
            this.mLabelSpaltenüberschriftBezahlt.Name = "mLabelSpaltenüberschriftBezahlt";
            this.mLabelSpaltenüberschriftBezahlt.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftBezahlt.Text = "Bezahlt";
            this.mLabelSpaltenüberschriftBezahlt.Top = 0F;
            this.mLabelSpaltenüberschriftBezahlt.Width = 0.7606305F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxOffenTotal,
            this.mTextBoxBezahltTotal,
            this.mTextBoxTotalInklMWSTTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.3602854F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mTextBoxBezahltTotal
            // 
            this.mTextBoxBezahltTotal.DataField = "BezahltPerStichtag";
            this.mTextBoxBezahltTotal.Height = 0.2F;
            this.mTextBoxBezahltTotal.Left = 7.735434F;
            this.mTextBoxBezahltTotal.Name = "mTextBoxBezahltTotal";
            this.mTextBoxBezahltTotal.OutputFormat = resources.GetString("mTextBoxBezahltTotal.OutputFormat");
            this.mTextBoxBezahltTotal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right; vertical" +
    "-align: middle";
            this.mTextBoxBezahltTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBezahltTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxBezahltTotal.Text = "120\'000";
            this.mTextBoxBezahltTotal.Top = 0.0976378F;
            this.mTextBoxBezahltTotal.Width = 0.7606285F;
            // 
            // mTextBoxTotalInklMWSTTotal
            // 
            this.mTextBoxTotalInklMWSTTotal.DataField = "DecAmount";
            this.mTextBoxTotalInklMWSTTotal.Height = 0.2F;
            this.mTextBoxTotalInklMWSTTotal.Left = 6.974803F;
            this.mTextBoxTotalInklMWSTTotal.Name = "mTextBoxTotalInklMWSTTotal";
            this.mTextBoxTotalInklMWSTTotal.OutputFormat = resources.GetString("mTextBoxTotalInklMWSTTotal.OutputFormat");
            this.mTextBoxTotalInklMWSTTotal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right; vertical" +
    "-align: middle";
            this.mTextBoxTotalInklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalInklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalInklMWSTTotal.Text = "120\'000";
            this.mTextBoxTotalInklMWSTTotal.Top = 0.0976378F;
            this.mTextBoxTotalInklMWSTTotal.Width = 0.7606285F;
            // 
            // B1062_Offene_Posten
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.45748F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " +
                        "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-wei" +
                        "ght: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: mid" +
                        "dle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " +
                        "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: " +
                        "186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: " +
                        "186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: " +
                        "186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: " +
                        "186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " +
                        "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: mid" +
                        "dle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
                        "ack; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: midd" +
                        "le", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Ein wenig Doppelt-Gemoppelt, um die Abstraktion vor Klassen, die Reports 'sind', zu entbinden
        /// </summary>
        void IBericht.Run()
        {
            // This forwards to the ActiveReports run, so callers need only the interface.
            base.Run();
        }

        /// <summary>
        /// Ein wenig Doppelt-Gemoppelt, um die Abstraktion vor Klassen, die Reports 'sind', zu entbinden
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            // This forwards to the ActiveReports run, so callers need only the interface.
            base.Run(syncDocument);
        }


        /// <summary>
        /// Daten zum Bericht
        /// </summary>
        public class BerichtsDaten : Daten.VMRechnung
        {
            /// <summary>
            /// This is the same invoice object that is passed to the base class constructor; the
            /// payment sums below read from it.
            /// </summary>
            private Daten.TInvoice mRechnung;

            /// <summary>
            /// This static field is never set in this file, and the values here do not depend on
            /// it.
            /// </summary>
            public static BerichtDecorator BerichtDecorator;

            /// <summary>
            /// Datum für die Abgrenzung der Zahlungen 
            /// </summary>
            public static DateTime AbgrenzungZahlungenPer;

            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="BerichtsDaten"/> Klasse.
            /// </summary>
            public BerichtsDaten(Daten.TInvoice pRechnung)
                : base(pRechnung)
            {
                // Only the reference is kept; the paid and open amounts are not cached here.
                mRechnung = pRechnung;
            }

            /// <summary>
            /// Liefert die Rechnung
            /// </summary>
            public Daten.TInvoice Rechnung
            {
                get
                {
                    // Returns the wrapped invoice object itself.
                    return mRechnung;
                }
            }

            /// <summary>
            /// Liefert die Instanz
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    // Returns the row object itself, not a copy.
                    return this;
                }
            }

            /// <summary>
            /// Liefert die bezahlten Zahlungen per Stichdatum
            /// </summary>
            public Decimal BezahltPerStichtag
            {
                // Recomputed on every read from the static cut-off date. An invoice without
                // payments on or before that date sums to 0, so its open amount equals DecAmount.
                get
                {
                    // Only payments dated on or before the cut-off count; a later payment leaves
                    // the invoice open in this report. Example: amount 1000, payments 400 before
                    // and 600 after the cut-off give 400 paid and 600 open.
                    return mRechnung.Zahlungen().Where<Daten.TPayment>(x => x.DtDate <= AbgrenzungZahlungenPer).ToList().Sum(x => x.DecAmount);
                }
            }

            /// <summary>
            /// Liefert den Betrag der Rechung, der per Stichdatum offen ist.
            /// </summary>
            public Decimal OffenPerStichtag
            {
                // Read by the zero-open filter in ErzeugeBerichtsDaten, by the detail column and
                // by the grand total. Each read recomputes it through BezahltPerStichtag.
                get
                {
                    // Gross amount minus payments up to the cut-off, so an overpaid invoice gives
                    // a negative value. Example: 1000 gross and 1200 paid gives -200 open.
                    return this.DecAmount - this.BezahltPerStichtag;
                }
            }
        }
    }
}
