/*
 * Builds a section report that lists time entries grouped first by day and then by employee, with
 * duration and amount columns, and is meant to run only inside another report. Callers first
 * create the decorator with ErzeugeDecorator, then call Initialisiere, then supply rows through
 * one of the SetzeDatenquelle overloads, and only then run the report. The decorator is the shared
 * state: it holds the context and filter used to load rows, the current record and the control
 * formatting, and the IBerichtEreignisse handlers pass each report event on to it. Asked to
 * display on its own, the report only shows an info message.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

	/// <summary>
	/// Summary description for B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter.
	/// </summary>
	public class B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
	{
        /// <summary>
        /// Cast of a wide bit mask to IncludeTabelle so that every include flag is set; used when
        /// loading entries for this report.
        /// </summary>
        private const IncludeTabelle cIncludeTabelleAlle = (IncludeTabelle)0x7FFFFF;

        /// <summary>
        /// Points to this instance, assigned in the constructor.
        /// </summary>
        public B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs; each later call replaces it with a fresh decorator, so
        /// Initialisiere has to follow the most recent call.
        /// </summary>
        private BerichtDecorator mDecorator = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        /// <summary>
        /// Group sections: GruppenKopfDatum breaks on DatumOhneZeit and GruppenKopfMitarbeiter on
        /// MitarbeiterID, as set in InitializeComponent; their header text boxes show the per-day
        /// and per-employee totals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeNachDatumUndMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachDatumUndMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeDauerAnDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeAnDatum;

		/// <summary>
		/// After the constructor the layout exists but mDecorator is still null, so nothing can be
		/// formatted until ErzeugeDecorator and Initialisiere have run.
		/// </summary>
		public B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            mReport = this;
		}

        #region IBericht Members

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// False here, and ExportiereInExcel throws NotSupportedException, so callers must check
        /// this flag before offering an Excel export.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns null before ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return this.mDecorator; }
        }

        /// <summary>
        /// Every call builds a new decorator from the given context and report definition and drops
        /// the previous one, along with any filter or current record stored on it.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;


        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; every event handler here
            // dereferences mDecorator.
            if (this.mDecorator == null)
            {
                // Failing here makes a missing ErzeugeDecorator call show up at setup rather than
                // as a null dereference in a later report event.
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            this.mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Requires that ErzeugeDecorator has already run; otherwise mDecorator is null and
            // this throws.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Ereignis 'ReportStart'
        /// Treten u.a. bei einem subreport mehrfach auf falls in der Hauptreport drucken.Detailsektion wiederholt sein muss.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Reset on every ReportStart, because as a subreport this event can fire once for each
            // repeated detail section of the main report; without it a record left over from the
            // previous run would carry into the next.
            this.mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            // Clears the record left over from an earlier run so FetchData starts from the first
            // row again.
            this.mDecorator.AktuellerDatensatz = null;
        }
        
        /// <summary>
        /// This and the other empty format handlers exist only to satisfy IBerichtEreignisse; these
        /// sections need no formatting in code.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Convert.ToInt64 turns a null field value into 0, while a value that cannot be converted
        /// to a number throws, so LDuration has to stay a numeric field.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // LDuration holds seconds; shown in hours and minutes (or industrial minutes).
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, Convert.ToInt64(mTextBoxDauer.Value));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// pEOF is the end-of-data flag passed in by the reporting engine; how it is handled is
        /// left entirely to the decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows the report is cancelled instead of printing empty headers.
            this.mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Always true, for any criteria including null: this report adds no filter check of its
        /// own.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            // Returns null when the data source was set to something other than an IList, such as
            // a single element.
            get { return DataSource as IList; }
            // Any object can be assigned, including null; the getter only hands it back when it is
            // an IList.
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Stores the filter on the decorator before loading, since the load reads it back from
        /// there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Requires ErzeugeDecorator first; with a null mDecorator this line throws before any
            // data is loaded.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // Loads entries with every include table requested, so the name fields bound below
            // (customer, project, activity, employee) can be filled from related tables.
            var tts = BcZeiteintrag.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, cIncludeTabelleAlle);

            // The report groups by DatumOhneZeit and then by MitarbeiterID, and a group breaks
            // whenever the key changes between consecutive rows. The rows must therefore be sorted
            // by date first and by employee within a date, or the same day or employee would get
            // several headers and split totals. Sorting by name rather than ID still keeps each
            // employee contiguous only while no two employees share a name.
            tts = tts.OrderBy(x => x.DatumOhneZeit).ThenBy(x => x.MitarbeiterName).ToList();

            // Binds the sorted list through the generic IList overload.
            this.SetzeDatenquelle(tts);
        }

        /// <summary>
        /// Prüft, ob der Bericht für diesen Objekt-Typen aufrufbar ist.
        /// </summary>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // Returns false for any type passed, null included.
            return false;
        }

        /// <summary>
        /// Gibt an, ob dieser Bericht aktuell anzeigbar(z.B. Licktest) ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // Always false, in line with the standalone display path, which only shows a message.
            get { return false; }
        }

        /// <summary>
        /// Gibt an, ob der Inhalt dieses Berichts als Layout exportiert und importiert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob dies ein Hauptbericht ist, d.h. ob er technische eine Einsprungsmöglichkeit darstellt.
        /// Dies kann ein Bericht sein, der auf alle Ereignisse reagiert (Abrechnung),
        /// oder genau auf ein Ereignis reagiert(Arbeitspläne, Verteiler, ZE-Nachbearbeitung).
        /// </summary>
        public bool IstHauptbericht
        {
            // False, as this is a subreport; MasterReport is also set to false in
            // InitializeComponent.
            get { return false; }
        }

        public System.Type DatenquelleTyp
        {
            // Rows are TTimeService items; the DataField names bound in InitializeComponent must
            // exist on this type.
            get { return typeof(TTimeService); }
        }

        public System.Type DatenquelleTypBasis
        {
            // No separate base type: reports the same TTimeService type as DatenquelleTyp.
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt den Bericht mit einem Filterkriterium für das Hauptargument des Berichts an.
        /// </summary>
        /// <param name="pVorschaufenster">Das aufrufende Vorschaufenster</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes an empty Filterkriterien to the overload below, which ignores it, so both
            // overloads end in the same info message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This is a subreport: asked to display on its own, it only shows an info message and
            // ignores the filter.
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always true, like PrüfeBerechtigung, so no rights check happens at this level.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        public BerichtTyp Typ
        {
            get
            {
                // Registered as a template report.
                return new BerichtTyp(BerichtTyp.Konstanten.Vorlage);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Releases nothing of its own before forwarding to SectionReport.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls between BeginInit and EndInit, binds detail fields such as
        /// LDuration and StrRemarks, and takes positions, texts and the report script from the
        /// resource file. Sections are added from the outermost header inward, then Detail, then
        /// the footers in reverse, and that order sets the nesting: column headings, then date,
        /// then employee. The column-heading header is set to repeat on each page, the date header
        /// is kept with at least its first detail row, and the A4 page is turned to landscape.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter));
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerSummeNachDatumUndMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachDatumUndMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeDauerAnDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeAnDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatumUndMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumUndMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAnDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeAnDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxDauer
            // 
			this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.DataField = "LDuration";
            resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            // 
            // mTextBoxText
            // 
			this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxTätigkeit
            // 
			this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxProjekt
            // 
			this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektName";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
			this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenName";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxDatum
            // 
			this.mTextBoxDatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "DatumOhneZeit";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mLabelSpaltenüberschriftProjekt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
            this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
            // 
            // mLabelSpaltenüberschriftDauer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
            this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.086618F;
            this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
            this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            // 
            // mTextBoxMitarbeiter
            // 
			this.mTextBoxMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxDauerSummeNachDatumUndMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxDauerSummeNachDatumUndMitarbeiter, "mTextBoxDauerSummeNachDatumUndMitarbeiter");
            this.mTextBoxDauerSummeNachDatumUndMitarbeiter.Name = "mTextBoxDauerSummeNachDatumUndMitarbeiter";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mTextBoxBetrag
            // 
			this.mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxBetragSummeNachDatumUndMitarbeiter
            // 
			this.mTextBoxBetragSummeNachDatumUndMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetragSummeNachDatumUndMitarbeiter, "mTextBoxBetragSummeNachDatumUndMitarbeiter");
            this.mTextBoxBetragSummeNachDatumUndMitarbeiter.Name = "mTextBoxBetragSummeNachDatumUndMitarbeiter";
            // 
            // mTextBoxSummeDauerAnDatum
            // 
            resources.ApplyResources(this.mTextBoxSummeDauerAnDatum, "mTextBoxSummeDauerAnDatum");
            this.mTextBoxSummeDauerAnDatum.Name = "mTextBoxSummeDauerAnDatum";
            // 
            // mTextBoxBetragSummeAnDatum
            // 
			this.mTextBoxBetragSummeAnDatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetragSummeAnDatum, "mTextBoxBetragSummeAnDatum");
            this.mTextBoxBetragSummeAnDatum.Name = "mTextBoxBetragSummeAnDatum";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mTextBoxBetrag});
			this.Detail.Height = 0.4195374F;
			this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfDatum
            // 
            this.GruppenKopfDatum.BackColor = System.Drawing.Color.Silver;
            this.GruppenKopfDatum.CanShrink = true;
            this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextBoxSummeDauerAnDatum,
            this.mTextBoxBetragSummeAnDatum});
            this.GruppenKopfDatum.DataField = "DatumOhneZeit";
            this.GruppenKopfDatum.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfDatum.Height = 0.2F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.CanGrow = false;
			this.GruppenFussDatum.Height = 0.0625F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftDauer,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftBetrag});
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiter,
            this.mTextBoxDauerSummeNachDatumUndMitarbeiter,
            this.mTextBoxBetragSummeNachDatumUndMitarbeiter});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
			this.GruppenKopfMitarbeiter.Height = 0.2F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
			// 
			// GruppenFussMitarbeiter
			// 
			this.GruppenFussMitarbeiter.Height = 0F;
			this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfDatum);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.GruppenFussDatum);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeic" +
                            "hner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                            "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezei" +
                            "chner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatumUndMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumUndMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAnDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeAnDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Explicit interface implementations that pass straight through to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            // Run only after SetzeDatenquelle and Initialisiere: the event handlers dereference
            // mDecorator and the rows come from DataSource.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion

    }
}
