/*
 * Produces a printable list of fees. The filter dialog gathers a per date and a customer-grouping
 * choice, and SetzeDatenquelle hands them to the decorator. ErzeugeBerichtsDaten then queries
 * BcHonorar with a copied criteria set and wraps each fee in a BerichtsDaten row. The rows are
 * sorted by customer and project, and the section engine groups them on KundeID, with a subtotal
 * in each customer header and a grand total at the end. The report and all its rows share one
 * BerichtDecorator, which supplies context, criteria, header texts and the currency converter, so
 * every printed amount is a converted base-currency value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Section report listing invoiced fees as of a chosen date, one row per fee, grouped by
    /// customer ID. The order of use is ErzeugeDecorator, then Initialisiere, then SetzeDatenquelle
    /// or ZeigeAnMitFilter; each later step reads mDecorator.
    /// </summary>
    public class B1048_Honorarliste : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region --- Felder ---
        private B1048_Honorarliste mReport;
        /// <summary>
        /// SetzeDatenquelle writes this from the filter criterion, while the customer group section
        /// takes its grouping from the KundeID DataField set in InitializeComponent.
        /// </summary>
        public bool GruppiertNachKunde;
        #endregion

        #region --- Steuerelemente ---
        private System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        /// <summary>
        /// Its designer text is overwritten at ReportStart with the footer text built by
        /// BerichtDecorator.BildeBerichtFussText.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Prints the page number and total page count through the engine's {PageNumber} and
        /// {PageCount} fields.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        /// <summary>
        /// This heading reads Kunde and sits above the customer name column at the left edge.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        /// <summary>
        /// Each detail control binds one BerichtsDaten property by its DataField name, and the
        /// engine reads that property while formatting the row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligkeit;
        /// <summary>
        /// Bound to ExternerText and placed under the Text heading, at the same left offset of 4.75
        /// inches.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiterDetail;
        /// <summary>
        /// Shows BetragInStammwährung, the converted amount, not the raw Betrag.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        /// <summary>
        /// A grand total over BetragInStammwährung with a running summary over all rows, placed in
        /// GruppenFussSpaltenüberschriften below the customer and detail sections.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBetragTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBetragTotal2;
        /// <summary>
        /// Carries the column headings and has no DataField; RepeatStyle OnPageIncludeNoDetail
        /// repeats it at the top of each new page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKundenNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        /// <summary>
        /// At ReportStart its designer text is overwritten with the base currency code from the
        /// system settings.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        /// <summary>
        /// Shows the interval read from the fee's task, right-aligned under the Intervall heading.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntervall;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntervall;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
        /// <summary>
        /// Filled at ReportStart from the PerDatum criterion; its OutputFormat comes from the
        /// resources.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
        /// <summary>
        /// Breaks whenever KundeID changes between consecutive rows, so the rows must come sorted
        /// by customer; it shows the customer name and number in bold on a grey band.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundeKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNrKopf;
        /// <summary>
        /// A SubTotal over BetragInStammwährung with SummaryGroup GruppenKopfKunde, so it sums only
        /// the current customer's rows, even though it prints in the header above them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeKunde;
        #endregion

        #region --- Decorator." ---
        /// <summary>
        /// Null until ErzeugeDecorator runs. Only Initialisiere checks for that, so every other
        /// member that reads it needs ErzeugeDecorator to have run first.
        /// </summary>
        protected BerichtDecorator mDecorator;
        /// <summary>
        /// Returns the same instance as mDecorator, typed as the interface; before ErzeugeDecorator
        /// it returns null.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        #endregion

        #region --- Konstruktoren ---
        /// <summary>
        /// After construction the layout exists, but there is no decorator and no data yet.
        /// </summary>
        public B1048_Honorarliste()
        {
            // Erforderlich für die Unterstützung des Designers
            //
            InitializeComponent();
            // This keeps a reference to the instance itself, and the event handlers reach the
            // decorator through it.
            mReport = this;
        }
        #endregion

        #region Symbol
        /// <summary>Das kleine Bild das für diesen Bericht im Berichtsfenster angezeigt wird.</summary>
        public virtual System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_statistik_16; }
        }
        /// <summary>Das grosse Bild das für diesen Bericht im Berichtsfenster angezeigt wird.</summary>
        public virtual System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_statistik_32; }
        }
        #endregion

        /// <summary>
        /// Excel export is switched off, and ExportiereInExcel always throws.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>Die Datenliste die von den Berichts-Steuerelementen (besipielsweise Grid) angezeigt werden soll</summary>
        public System.Collections.IList DatenQuelle
        {
            // This returns null when the data source is not a list, for example after
            // SetzeDatenquelle was given a single element.
            get { return base.DataSource as System.Collections.IList; }
            set { base.DataSource = value; }
        }


        #region HatBenutzerGenügendRechte
        public virtual bool HatBenutzerGenügendRechte
        {
            get { return true; } // Standardgemässig kann der Bericht von jedem Benutzer gestartet werden
        }
        #endregion

        #region --- Initialisieren ---
        /// <summary>
        /// Each call replaces mDecorator with a fresh one and drops any criteria the earlier
        /// decorator held, so Initialisiere has to run again for the new decorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Virtual, so a derived report can add its own setup around the decorator step.
        /// </summary>
        public virtual void Initialisiere()
        {
            // ErzeugeDecorator must run before this. Otherwise there is no decorator to attach the
            // report to.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // This assumes Initialisiere has already run. With no decorator, this throws.
            mDecorator.Reinitialisiere();
        }
        #endregion

        #region --- Brauchbarkeit des Berichtes ---
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is never offered for a single selected object, only from the general
            // report list.
            return false;
        }
        #endregion

        #region --- Eigenschaften ---
        /// <summary>
        /// These flags are fixed for this report: it is offered in every program variant, its
        /// layout can be imported and exported, it counts as a main report, it is individual, and
        /// it has a preview.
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
        /// Names the nested row class that ErzeugeBerichtsDaten builds, one instance per fee.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(Daten.Interfaces.ILeistung); }
        }

        #endregion

        #region --- Prüfung ob Bereicht erstellt werden darf ---
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true; // Zu überschreiben, wenn der Bericht beispielsweise nur für Managergruppen verfügbar sein soll
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The only required criterion is the per date. Without it, the user sees a message and
            // false is returned.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.PerDatum))
            {
                return true;
            }
            Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Per-Datum!");
            return false;
        }
        #endregion

        #region --- Datenquelle ---
        /// <summary>
        /// Whatever object is passed becomes the engine's data source as it is.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// A typed list is assigned directly, and the rows keep the list's order.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // If the criteria carry no grouping entry, GruppiertNachKunde keeps its previous
            // value; a new instance starts with false.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.GruppiertNachKunde))
            {
                Filterkriterium lFilterkriterium = pFilterkriterien[FilterkriteriumArt.GruppiertNachKunde];
                GruppiertNachKunde = lFilterkriterium.JaNein;
            }
            // The decorator takes the criteria before the data is built, because
            // ErzeugeBerichtsDaten reads the date from mDecorator.Filterkriterien, not from the
            // parameter.
            mDecorator.Filterkriterien = pFilterkriterien;

            List<BerichtsDaten> lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            // Overload resolution picks SetzeDatenquelle<T>(T) here, with T as
            // List<BerichtsDaten>, because the argument matches T exactly while IList<T> needs a
            // conversion. Both overloads only assign DataSource, so the result is the same.
            this.SetzeDatenquelle(lBerichtsDaten);
        }
        #endregion

        #region ErzeugeBerichtsDaten
        /// <summary>
        /// Returns a new list on each call. When the server returns no fees, the list is empty and
        /// the engine prints no detail rows.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // This is set before any row exists because BetragInStammwährung reads it when the
            // engine renders. It is static, so all rows share it, and the last report that built
            // data sets the decorator they use.
            BerichtsDaten.BerichtDecorator = mDecorator;
            List<BerichtsDaten> lResultat = new List<BerichtsDaten>();
            // The cast assumes a PerDatum criterion is present; PrüfeFilterkriterien rejects the
            // report without one. The fee query reads the key date as DatumBis: fees due up to it.
            DateTime lIntervallBis = (DateTime)mDecorator.Filterkriterien[FilterkriteriumArt.PerDatum].Datum;
            // The copy keeps the added criteria out of the decorator's own set, so the filter
            // shown in the dialog and header stays unchanged.
            Filterkriterien lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, lIntervallBis);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.FakturierteHonore, 1);
            // The server query gets a copy of the criteria with the date and the invoiced-fees
            // flag added. Each fee becomes one row.
            BcHonorar.Liefere(mDecorator.Kontext, lFilterkriterien, Daten.Interfaces.IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new BerichtsDaten(x)));
            // The customer group header breaks whenever KundeID changes. That works only if all
            // rows of one customer are adjacent, which this sort by customer name provides. Within
            // a customer, rows are ordered by project name.
            lResultat = lResultat.
                OrderBy(lDatensatz => lDatensatz.KundenName).ThenBy(lDatensatz => lDatensatz.ProjektName).ToList();
            // For fees of Beta/Xenon, Alpha/Zeta and Alpha/Yard, the result is Alpha/Yard,
            // Alpha/Zeta, Beta/Xenon, which gives two customer groups with Alpha first.
            return lResultat;
        }
        #endregion

        #region --- Typisierung ---
        public Daten.BerichtTyp Typ
        {
            get
            {
                // The report is typed as a table report.
                return new BerichtTyp(BerichtTyp.Konstanten.Table);
            }
        }
        #endregion

        #region IBericht Anzeigemethoden
        /// <summary>
        /// Opens the dialog with an empty criteria set, so only the defaults set in the overload
        /// below apply.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }



        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This is assigned first because FilterControlsStandardLogik is handed
            // mDecorator.Filterkriterien, so the controls start from these criteria plus the
            // default per date.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The old PerDatum is removed first so that the default of today replaces it and does
            // not sit beside it.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.PerDatum);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.PerDatum, new Filterkriterium(DateTime.Today));

            // The using block disposes the dialog once ShowDialog returns.
            using ( FilterDialogBasis lFilterdialog = new FilterDialogB1048())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                            lFilterdialog.FilterControls,
                                                                            mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lFilterControlsLogik;
                ((FilterControlJaNein)lFilterdialog[FilterkriteriumArt.GruppiertNachKunde])._Filterkriterium = new Filterkriterium(true);

                lFilterdialog.LadeDaten();
                lFilterdialog.ShowDialog();
            }
        }
        #endregion

        #region IBericht Ausführung
        /// <summary>
        /// IBericht.Run is implemented explicitly and forwards to SectionReport.Run, so callers
        /// reach it through the interface.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Same as Run, passing syncDocument to the engine unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion

        #region BerichtDaten
        /// <summary>
        /// This is one row of the report. Each property is a DataField name bound in the designer,
        /// so renaming a property breaks its column without any compile error.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// The wrapped fee. Every property reads from it when asked, so values reflect the fee
            /// object at that moment.
            /// </summary>
            private Daten.TFee mHonorar;
            /// <summary>
            /// Must be set before any read of BetragInStammwährung, because that getter uses it
            /// without a check; ErzeugeBerichtsDaten sets it.
            /// </summary>
            public static BerichtDecorator BerichtDecorator;

            /// <summary>
            /// The fee is stored without a check, so a null fee fails on the first property read.
            /// </summary>
            public BerichtsDaten(TFee pHonorar)
            {
                mHonorar = pHonorar;
            }

            /// <summary>
            /// This exposes the row object itself to the binding.
            /// </summary>
            public BerichtsDaten Instanz { get { return this; } }

            public int KundeID
            {
                // This reads through project to customer. A fee without a project or customer
                // throws here during grouping.
                get { return mHonorar.Projekt.Kunde.KundenID; }
            }
            /// <summary>
            /// Used for the primary sort and printed in both the detail row and the customer group
            /// header.
            /// </summary>
            public string KundenName
            {
                get { return mHonorar.Projekt.Kunde.KundenName; }
            }
            public string KundenNr
            {
                get { return mHonorar.Projekt.Kunde.KundenNr; }
            }
            public string ProjektName
            {
                get { return mHonorar.Projekt.Name; }
            }
            /// <summary>
            /// Nullable, so a fee without a due date yields null here; the printed form comes from
            /// the OutputFormat in the resources.
            /// </summary>
            public DateTime? Fälligkeit
            {
                get { return mHonorar.DtDueDate; }
            }
            public int Intervall
            {
                // The interval comes from the fee's task, not from the fee itself.
                get { return mHonorar.TFeeTask.LInterval; }
            }
            public string ExternerText
            {
                get { return mHonorar.ExternerText; }
            }
            /// <summary>
            /// The net amount in the fee's own currency, before any conversion.
            /// </summary>
            public decimal Betrag
            {
                get { return mHonorar.NettoBetrag; }
            }
            public decimal BetragInStammwährung
            {
                get 
                {
                    // Each fee's net amount is converted from its task's currency, using its
                    // invoice and a rounding rule chosen per fee. The conversion runs again on
                    // every read. This value feeds both the row amount and the grand total, so the
                    // total matches the sum of the converted rows, not a converted sum.
                    return BerichtDecorator.Währungsrechner.Umrechnen(mHonorar.NettoBetrag,
                         mHonorar.TFeeTask.TMasterCurrency, mHonorar.TInvoice,Rundungsart.Liefere(mHonorar));
                }
            }
            public string Projektleiter
            {
                // This is formatted per row and asked again on each read.
                get { return BcProjekt.LiefereProjektleiterListeFormatiert(mHonorar.Projekt); }
            }
        }
        #endregion


        #region --- IBerichtEreignisse ---

        #region --- Interfacedefinition ---
        #endregion

        #region BerichtEreignis_ReportStart
        /// <summary>
        /// It reads PerDatum from mDecorator.Filterkriterien, so that criterion must be present
        /// when the run starts.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is cleared at each run start, so a rerun does not begin with the
            // last row of the previous run.
            mDecorator.AktuellerDatensatz = null;
            // The currency label shows the system base currency, which is the currency all amounts
            // are converted into.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
            // The header date comes from the same PerDatum criterion that filtered the data, so
            // the printed date matches the selection.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxPerDatum.Name, mDecorator.Filterkriterien[FilterkriteriumArt.PerDatum].Datum.ToShortDateString());
            // The page footer label gets a text built from the context alone, while the page
            // numbers come from mReportInfoFuss.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }
        #endregion

        #region BerichtEreignis_BerichtKopf_Format
        /// <summary>
        /// This handler and the format handlers below do nothing, so each section prints as laid
        /// out in InitializeComponent, with its values coming from the DataField bindings.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }
        #endregion

        #region BerichtEreignis_SeitenKopf_Format
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }
        #endregion

        #region BerichtEreignis_DetailFormat
        public void BerichtEreignis_DetailFormat()
        {
        }
        #endregion

        #region BerichtEreignis_Gruppierung1_Format
        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }
        #endregion

        #region BerichtEreignis_SeitenFuss_Format
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
        #endregion

        #region BerichtEreignis_BerichtFuss_Format
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        #endregion

        #region BerichtEreignis_FetchData
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record advancing is left to the decorator; pEOF is passed through unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        #endregion

        #region BerichtEreignis_NoData
        /// <summary>
        /// When the data source is empty, no message or extra content is added.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }
        #endregion

        #endregion

        #region --- Designer ---
        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check skips it and only
        /// base.Dispose releases the report's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in inches on landscape letter-size paper: a report header with title,
        /// currency and per date, the column-heading group, the customer group on KundeID, the
        /// detail row, the grand-total footer and the page footer. The order of Sections.Add sets
        /// how the groups nest, and every DataField name must match a BerichtsDaten property.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1048_Honorarliste));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBetragTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieBetragTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiterDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKundenNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntervall = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftKundenNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntervall = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxKundeKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKundenNrKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKundenNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundeKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNrKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung,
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
            this.mLabelReportTitel.Text = "Honorarliste";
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
            // mLabelWährung
            // 
            this.mLabelWährung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelWährung.Height = 0.2F;
            this.mLabelWährung.HyperLink = null;
            this.mLabelWährung.Left = 0F;
            this.mLabelWährung.Name = "mLabelWährung";
            this.mLabelWährung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelWährung.Text = "Währung:";
            this.mLabelWährung.Top = 0.7500001F;
            this.mLabelWährung.Width = 0.687F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.Height = 0.2F;
            this.mTextBoxWährung.Left = 0.687F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxWährung.Text = "CHF";
            this.mTextBoxWährung.Top = 0.7500001F;
            this.mTextBoxWährung.Width = 2.85F;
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
            this.mLinieSpaltenüberschriften.Top = 0.2204725F;
            this.mLinieSpaltenüberschriften.Width = 9.100787F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.100787F;
            this.mLinieSpaltenüberschriften.Y1 = 0.2204725F;
            this.mLinieSpaltenüberschriften.Y2 = 0.2204725F;
            // 
            // mLabelSpaltenüberschriftProjektNummer
            // 
            this.mLabelSpaltenüberschriftProjektNummer.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektNummer.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektNummer.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektNummer.Left = 0F;
            this.mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
            this.mLabelSpaltenüberschriftProjektNummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektNummer.Text = "Kunde";
            this.mLabelSpaltenüberschriftProjektNummer.Top = 0F;
            this.mLabelSpaltenüberschriftProjektNummer.Width = 1.312F;
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            this.mLabelSpaltenüberschriftProjektName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektName.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektName.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektName.Left = 2F;
            this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            this.mLabelSpaltenüberschriftProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektName.Text = "Projekt";
            this.mLabelSpaltenüberschriftProjektName.Top = 0F;
            this.mLabelSpaltenüberschriftProjektName.Width = 1.537008F;
            // 
            // mLabelSpaltenüberschriftFälligkeit
            // 
            this.mLabelSpaltenüberschriftFälligkeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFälligkeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftFälligkeit.HyperLink = null;
            this.mLabelSpaltenüberschriftFälligkeit.Left = 3.537F;
            this.mLabelSpaltenüberschriftFälligkeit.Name = "mLabelSpaltenüberschriftFälligkeit";
            this.mLabelSpaltenüberschriftFälligkeit.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftFälligkeit.Text = "Fälligkeit";
            this.mLabelSpaltenüberschriftFälligkeit.Top = 0F;
            this.mLabelSpaltenüberschriftFälligkeit.Width = 0.6669288F;
            // 
            // mLabelSpaltenüberschriftText
            // 
            this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftText.Height = 0.2F;
            this.mLabelSpaltenüberschriftText.HyperLink = null;
            this.mLabelSpaltenüberschriftText.Left = 4.75F;
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftText.Text = "Text";
            this.mLabelSpaltenüberschriftText.Top = 0F;
            this.mLabelSpaltenüberschriftText.Width = 2.427001F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 7.177001F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftBetrag.Text = "Betrag";
            this.mLabelSpaltenüberschriftBetrag.Top = 0F;
            this.mLabelSpaltenüberschriftBetrag.Width = 0.7606306F;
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
            this.mLabelTotal.Top = 3.72529E-09F;
            this.mLabelTotal.Width = 1.312F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.DataField = "BetragInStammwährung";
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 7.177001F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxBetragTotal.Text = "120'000";
            this.mTextBoxBetragTotal.Top = 3.72529E-09F;
            this.mTextBoxBetragTotal.Width = 0.7606287F;
            // 
            // mLinieBetragTotal1
            // 
            this.mLinieBetragTotal1.Height = 0.0002295971F;
            this.mLinieBetragTotal1.Left = 7.292F;
            this.mLinieBetragTotal1.LineWeight = 1F;
            this.mLinieBetragTotal1.Name = "mLinieBetragTotal1";
            this.mLinieBetragTotal1.Top = 0.2F;
            this.mLinieBetragTotal1.Width = 0.645885F;
            this.mLinieBetragTotal1.X1 = 7.292F;
            this.mLinieBetragTotal1.X2 = 7.937885F;
            this.mLinieBetragTotal1.Y1 = 0.2F;
            this.mLinieBetragTotal1.Y2 = 0.2002296F;
            // 
            // mLinieBetragTotal2
            // 
            this.mLinieBetragTotal2.Height = 0.0002297014F;
            this.mLinieBetragTotal2.Left = 7.291917F;
            this.mLinieBetragTotal2.LineWeight = 1F;
            this.mLinieBetragTotal2.Name = "mLinieBetragTotal2";
            this.mLinieBetragTotal2.Top = 0.242011F;
            this.mLinieBetragTotal2.Width = 0.645884F;
            this.mLinieBetragTotal2.X1 = 7.291917F;
            this.mLinieBetragTotal2.X2 = 7.937801F;
            this.mLinieBetragTotal2.Y1 = 0.242011F;
            this.mLinieBetragTotal2.Y2 = 0.2422407F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxProjektName,
            this.mTextBoxFälligkeit,
            this.mTextBoxProjektleiterDetail,
            this.mTextBoxBetrag,
            this.mTextBoxProjektleiter,
            this.mTextBoxKundenNr,
            this.mTextBoxIntervall});
            this.Detail.Height = 0.242F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenName";
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxKunde.Text = "Muster AG";
            this.mTextBoxKunde.Top = 0.042F;
            this.mTextBoxKunde.Width = 1.312F;
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.CanShrink = true;
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 2F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektName.Text = "Projektname";
            this.mTextBoxProjektName.Top = 0.042F;
            this.mTextBoxProjektName.Width = 1.537F;
            // 
            // mTextBoxFälligkeit
            // 
            this.mTextBoxFälligkeit.CanShrink = true;
            this.mTextBoxFälligkeit.DataField = "Fälligkeit";
            this.mTextBoxFälligkeit.Height = 0.2F;
            this.mTextBoxFälligkeit.Left = 3.537F;
            this.mTextBoxFälligkeit.Name = "mTextBoxFälligkeit";
            this.mTextBoxFälligkeit.OutputFormat = resources.GetString("mTextBoxFälligkeit.OutputFormat");
            this.mTextBoxFälligkeit.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxFälligkeit.Text = "01.01.1900";
            this.mTextBoxFälligkeit.Top = 0.042F;
            this.mTextBoxFälligkeit.Width = 0.6669292F;
            // 
            // mTextBoxProjektleiterDetail
            // 
            this.mTextBoxProjektleiterDetail.CanShrink = true;
            this.mTextBoxProjektleiterDetail.DataField = "ExternerText";
            this.mTextBoxProjektleiterDetail.Height = 0.2F;
            this.mTextBoxProjektleiterDetail.Left = 4.75F;
            this.mTextBoxProjektleiterDetail.Name = "mTextBoxProjektleiterDetail";
            this.mTextBoxProjektleiterDetail.OutputFormat = resources.GetString("mTextBoxProjektleiterDetail.OutputFormat");
            this.mTextBoxProjektleiterDetail.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektleiterDetail.Text = "Hans Muster, ...";
            this.mTextBoxProjektleiterDetail.Top = 0.042F;
            this.mTextBoxProjektleiterDetail.Width = 2.427001F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "BetragInStammwährung";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 7.177001F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxBetrag.Text = "25'000";
            this.mTextBoxBetrag.Top = 0.042F;
            this.mTextBoxBetrag.Width = 0.7606287F;
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.CanShrink = true;
            this.mTextBoxProjektleiter.DataField = "Projektleiter";
            this.mTextBoxProjektleiter.Height = 0.2F;
            this.mTextBoxProjektleiter.Left = 8F;
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektleiter.Text = "Hans Muster";
            this.mTextBoxProjektleiter.Top = 0.042F;
            this.mTextBoxProjektleiter.Width = 1.006929F;
            // 
            // mTextBoxKundenNr
            // 
            this.mTextBoxKundenNr.CanShrink = true;
            this.mTextBoxKundenNr.DataField = "KundenNr";
            this.mTextBoxKundenNr.Height = 0.2F;
            this.mTextBoxKundenNr.Left = 1.312F;
            this.mTextBoxKundenNr.Name = "mTextBoxKundenNr";
            this.mTextBoxKundenNr.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxKundenNr.Text = "2001";
            this.mTextBoxKundenNr.Top = 0.042F;
            this.mTextBoxKundenNr.Width = 0.688F;
            // 
            // mTextBoxIntervall
            // 
            this.mTextBoxIntervall.CanShrink = true;
            this.mTextBoxIntervall.DataField = "Intervall";
            this.mTextBoxIntervall.Height = 0.2F;
            this.mTextBoxIntervall.Left = 4.204F;
            this.mTextBoxIntervall.Name = "mTextBoxIntervall";
            this.mTextBoxIntervall.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxIntervall.Text = "2001";
            this.mTextBoxIntervall.Top = 0.042F;
            this.mTextBoxIntervall.Width = 0.483F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektNummer,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftFälligkeit,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelSpaltenüberschriftKundenNr,
            this.mLabelSpaltenüberschriftIntervall});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelSpaltenüberschriftProjektleiter
            // 
            this.mLabelSpaltenüberschriftProjektleiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektleiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektleiter.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektleiter.Left = 8F;
            this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
            this.mLabelSpaltenüberschriftProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektleiter.Text = "Projektleiter";
            this.mLabelSpaltenüberschriftProjektleiter.Top = 0F;
            this.mLabelSpaltenüberschriftProjektleiter.Width = 1.006929F;
            // 
            // mLabelSpaltenüberschriftKundenNr
            // 
            this.mLabelSpaltenüberschriftKundenNr.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftKundenNr.Height = 0.2F;
            this.mLabelSpaltenüberschriftKundenNr.HyperLink = null;
            this.mLabelSpaltenüberschriftKundenNr.Left = 1.312F;
            this.mLabelSpaltenüberschriftKundenNr.Name = "mLabelSpaltenüberschriftKundenNr";
            this.mLabelSpaltenüberschriftKundenNr.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftKundenNr.Text = "Kunden-Nr";
            this.mLabelSpaltenüberschriftKundenNr.Top = 0F;
            this.mLabelSpaltenüberschriftKundenNr.Width = 0.688F;
            // 
            // mLabelSpaltenüberschriftIntervall
            // 
            this.mLabelSpaltenüberschriftIntervall.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIntervall.Height = 0.2F;
            this.mLabelSpaltenüberschriftIntervall.HyperLink = null;
            this.mLabelSpaltenüberschriftIntervall.Left = 4.204F;
            this.mLabelSpaltenüberschriftIntervall.Name = "mLabelSpaltenüberschriftIntervall";
            this.mLabelSpaltenüberschriftIntervall.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftIntervall.Text = "Intervall";
            this.mLabelSpaltenüberschriftIntervall.Top = 0F;
            this.mLabelSpaltenüberschriftIntervall.Width = 0.4830002F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxBetragTotal,
            this.mLinieBetragTotal1,
            this.mLinieBetragTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.2977854F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfKunde
            // 
            this.GruppenKopfKunde.BackColor = System.Drawing.Color.Gainsboro;
            this.GruppenKopfKunde.CanShrink = true;
            this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKundeKopf,
            this.mTextBoxKundenNrKopf,
            this.mTextBoxBetragSummeKunde});
            this.GruppenKopfKunde.DataField = "KundeID";
            this.GruppenKopfKunde.Height = 0.2916667F;
            this.GruppenKopfKunde.Name = "GruppenKopfKunde";
            // 
            // mTextBoxKundeKopf
            // 
            this.mTextBoxKundeKopf.CanShrink = true;
            this.mTextBoxKundeKopf.DataField = "KundenName";
            this.mTextBoxKundeKopf.Height = 0.2F;
            this.mTextBoxKundeKopf.Left = 0F;
            this.mTextBoxKundeKopf.Name = "mTextBoxKundeKopf";
            this.mTextBoxKundeKopf.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxKundeKopf.Text = "Muster AG";
            this.mTextBoxKundeKopf.Top = 0.05F;
            this.mTextBoxKundeKopf.Width = 1.312F;
            // 
            // mTextBoxKundenNrKopf
            // 
            this.mTextBoxKundenNrKopf.CanShrink = true;
            this.mTextBoxKundenNrKopf.DataField = "KundenNr";
            this.mTextBoxKundenNrKopf.Height = 0.2F;
            this.mTextBoxKundenNrKopf.Left = 1.312F;
            this.mTextBoxKundenNrKopf.Name = "mTextBoxKundenNrKopf";
            this.mTextBoxKundenNrKopf.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxKundenNrKopf.Text = "2001";
            this.mTextBoxKundenNrKopf.Top = 0.05F;
            this.mTextBoxKundenNrKopf.Width = 0.688F;
            // 
            // mTextBoxBetragSummeKunde
            // 
            this.mTextBoxBetragSummeKunde.DataField = "BetragInStammwährung";
            this.mTextBoxBetragSummeKunde.Height = 0.2F;
            this.mTextBoxBetragSummeKunde.Left = 7.177001F;
            this.mTextBoxBetragSummeKunde.Name = "mTextBoxBetragSummeKunde";
            this.mTextBoxBetragSummeKunde.OutputFormat = resources.GetString("mTextBoxBetragSummeKunde.OutputFormat");
            this.mTextBoxBetragSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxBetragSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxBetragSummeKunde.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxBetragSummeKunde.Text = "120'000";
            this.mTextBoxBetragSummeKunde.Top = 0.05F;
            this.mTextBoxBetragSummeKunde.Width = 0.7606285F;
            // 
            // GruppenFussKunde
            // 
            this.GruppenFussKunde.Height = 0F;
            this.GruppenFussKunde.Name = "GruppenFussKunde";
            // 
            // B1048_Honorarliste
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.22431F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfKunde);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussKunde);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKundenNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundeKopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNrKopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
