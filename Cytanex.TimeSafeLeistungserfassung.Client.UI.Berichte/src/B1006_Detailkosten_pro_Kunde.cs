/*
 * Builds a landscape A4 section report that lists, per customer, each project's summed time
 * entries with booked duration, net amount and collected project notes. A caller first creates the
 * decorator with ErzeugeDecorator, then calls Initialisiere. ZeigeAnMitFilter presets the filter
 * and opens the filter dialog; SetzeDatenquelle(Filterkriterien) stores the filter, loads the time
 * entries through BcZeiteintrag, turns each distinct project into a BerichtsDaten record and binds
 * the sorted list. During the run, ReportStart writes the active filter values into the header,
 * DetailFormat feeds two running second sums that the customer and total footers print and reset,
 * and the amount totals come from the footer text boxes' summary settings.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document;
    using GrapeCity.ActiveReports.Export.Excel.Section;
    using GrapeCity.ActiveReports.SectionReportModel;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Zusammenfassung für B1006EinzelnA4Landscape.
    /// </summary>
    public class B1006_Detailkosten_pro_Kunde : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Öffentliche Eigenschaften

        #region Report

        /// <summary>
        /// Gibt den Bericht zurück.
        /// </summary>
        public B1006_Detailkosten_pro_Kunde mReport;

        #endregion

        #region Symbole

        /// <summary>
        /// Gibt das an den Bericht angelehnte Bild im Format 16px x 16px zurück.
        /// </summary>
        public Bitmap SymbolKlein
        {
            // Small icon shared with other project reports from the resource set; the getter
            // returns the resource each time it is read.
            get { return Properties.Resources.bericht_projekt_16; }
        }

        /// <summary>
        /// Gibt das an den Bericht angelehnte Bild im Format 32px x 32px zurück.
        /// </summary>
        public Bitmap SymbolGross
        {
            // Large counterpart of SymbolKlein, taken from the same resource set.
            get { return Properties.Resources.bericht_projekt_32; }
        }

        #endregion

        #region Excel-Export

        /// <summary>
        /// Gibt an, ob der Bericht nach Excel exportiert werden kann.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Export is always offered; ExportiereInExcel below does the work.
            get { return true; }
        }

        /// <summary>
        /// Exportiert den Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
            // The export works on the already generated Document, so the report must have been run
            // before this is called.
            XlsExport lXlsExport = new XlsExport();

            // Wichtig: Standardsetzungen für diese Exporte einhalten!
            lXlsExport.AutoRowHeight = true;
            lXlsExport.DisplayGridLines = false;
            lXlsExport.RemoveVerticalSpace = true;
            lXlsExport.UseCellMerging = true;
            lXlsExport.FileFormat = FileFormat.Xlsx;

            // The file name comes from the rendered document's name: invalid characters are
            // stripped, the extension is set to xlsx and the file is placed in the user's temp
            // folder. Path.ChangeExtension replaces anything after the last dot, so a name such as
            // "Kosten 1.5" becomes "Kosten 1.xlsx".
            string lDateiName = this.Document.Name;
            lDateiName = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lDateiName);
            lDateiName = Path.ChangeExtension(lDateiName, "xlsx");
            lDateiName = Path.Combine(Path.GetTempPath(), lDateiName);

            // Writes the workbook with the settings above before any attempt is made to open it.
            lXlsExport.Export(this.Document, lDateiName);

            try
            {
                // Opens the file with the program associated with its type; if that throws, the
                // second attempt passes the absolute path instead.
                HilfsFunktionen.StarteProgrammZuDatei(lDateiName);
            }
            catch (Exception)
            {
                HilfsFunktionen.StarteProgrammZuDatei(Path.GetFullPath(lDateiName));
            }
        }

        #endregion

        /// <summary>
        /// Gibt den Berichtsdecorator für diesen Bericht zurück.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        #endregion


        #region Protected-Felder

        /// <summary>
        /// Hält den Berichtsdecorator, welche auch im Public-Feld referenziert wird.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion


        #region Designer-Felder

        /// <summary>
        /// Repeating section holding one BerichtsDaten record (one project) per row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        /// <summary>
        /// Logo picture in the report header; it has no image at design time and receives the logo
        /// bytes from the system settings in ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Column headings; whether they repeat on every page is decided in ReportStart from the
        /// hide-page-footer filter.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Bound to Betrag, the project's summed net amount.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        /// <summary>
        /// Bound to DauerInSekunden; DetailFormat reads its value as seconds and adds it to the
        /// running sums.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterVerrechnungsstatus;
        /// <summary>
        /// Group header that breaks whenever KundenID changes between consecutive records, so one
        /// customer's projects must arrive next to each other, which the sort in
        /// ErzeugeBerichtsdaten provides.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNotizen;
        /// <summary>
        /// Its DataField is the expression KundenName + " Total", so the footer shows the current
        /// customer's name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        /// <summary>
        /// Has no DataField; BerichtEreignis_GruppenFussKunde_Format fills it with the seconds
        /// summed since the previous customer footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerKunde;
        /// <summary>
        /// Subtotal of Betrag over the GruppenKopfKunde group, computed by ActiveReports and
        /// restarted for each customer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde;
        /// <summary>
        /// Zero-height group without DataField, so it forms one group around all records and its
        /// footer prints the report totals once at the end.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        /// <summary>
        /// Has no DataField; filled in BerichtEreignis_GruppenFussTotal_Format with all seconds
        /// summed during the run.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerTotal;
        /// <summary>
        /// Grand total of Betrag over all records, computed by ActiveReports.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;

        #endregion


        #region Konstruktor

        /// <summary>
        /// Initialisiert den Berichtsinhalt.
        /// </summary>
        public B1006_Detailkosten_pro_Kunde()
        {
            // Builds all sections and controls; the decorator is not created here, so
            // ErzeugeDecorator must still be called before Initialisiere.
            InitializeComponent();

            // mReport always refers to this instance, so mReport.Decorator used below is the same
            // object as mDecorator.
            mReport = this;
        }

        #endregion


        #region IBericht-Methoden und -Eigenschaften

        #region Decorator-Funktionalität

        /// <summary>
        /// Erzeugt den Berichtsdecorator für diesen Bericht.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator, so filter criteria stored in a previous one are no
            // longer used by this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Nimmt die Reportinitialisierung vor.
        /// </summary>
        public void Initialisiere()
        {
            // Guards against calling Initialisiere before ErzeugeDecorator; without a decorator no
            // section or control could be set up.
            if (mDecorator == null)
            {
                throw new Exception(@"Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Nimmt die Reportreinitialisierung vor.
        /// </summary>
        public void ReInitialisiere()
        {
            // Has no null check, so ErzeugeDecorator must have been called first or this throws a
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Nimmt eine einfache Überprüfung vor, ob der Filter seine Mindestanforderungen
        /// für den Bericht erfüllt.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Every filter is accepted; the defaults set in ZeigeAnMitFilter supply employee,
            // period and project status.
            return true;
        }

        /// <summary>
        /// Überprüft, ob der angemeldeten Benutzer berechtigt ist diesen Bericht abzurufen.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access for every filter and user.
            return true;
        }

        #endregion

        #region Datenquelle

        /// <summary>
        /// Gibt die Datenquelle dieses Berichtes zurück / setzt diese.
        /// </summary>
        public new IList DatenQuelle
        {
            // Returns null when the bound data source is not an IList.
            get { return base.DataSource as IList; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht.
        /// </summary>
        /// <parama name="pElement">Element für Datenquelle.</param>
        public new void SetzeDatenquelle<T>(T pElement)
        {
            // Binds any single object as the data source without checking its type.
            base.DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht.
        /// </summary>
        /// <parama name="pElement">Elemente für Datenquelle.</param>
        public new void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Binds a list; ActiveReports then produces one detail row per element.
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht.
        /// </summary>
        /// <parama name="pFilterkriterien">Filterkriterien, welche für den Bericht benutzt werden.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filter has to be stored on the decorator first, because ErzeugeBerichtsdaten and
            // ReportStart read it from there.
            mDecorator.Filterkriterien = pFilterkriterien;

            // An empty result gives an empty list, so the report runs with no detail rows and the
            // NoData event fires.
            var lDatenliste = ErzeugeBerichtsdaten();

            // A List<BerichtsDaten> matches the IList<T> overload more closely than the T
            // overload; both end up setting base.DataSource.
            SetzeDatenquelle(lDatenliste);
        }

        /// <summary>
        /// Erzeugt den Inhalt des Berichtes.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Loads all time entries that match the stored filter criteria, with
            // IncludeTabelle.KEINE.
            List<TTimeService> lZeitleistungen = BcZeiteintrag.Liefere(mDecorator.Kontext,
                mReport.Decorator.Filterkriterien, IncludeTabelle.KEINE);

            // Collects the projects of those entries; Distinct drops repeated project values so
            // each project yields one record.
            var lProjektListe = lZeitleistungen
                .Select(lZeitleistung => lZeitleistung.TProject)
                .Distinct().
                ToList();

            // Each record receives the full entry list and keeps only its own project's entries.
            // Sorting is by customer name, then numeric project number; OrderBy places null
            // (non-numeric numbers) before all numbers, so "9" comes before "10" and "A7" precedes
            // both.
            var lDatenliste = lProjektListe
                .Select(lProjekt => new BerichtsDaten(mDecorator.Kontext, lProjekt, lZeitleistungen))
                .OrderBy(lBerichtsdatensatz => lBerichtsdatensatz.KundenName)
                .ThenBy(lBerichtsdatensatz => lBerichtsdatensatz.ProjektNrAlsZahl)
                .ToList();

            return lDatenliste;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Bestimmt, ob dieser Bericht für den gegebenen Datentyp aufrufbar ist.
        /// </summary>
        /// <param name="pObjektTyp">Typ, welcher für den Aufruf verwendet werden soll.</param>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Type.Equals is an exact match, so only typeof(IKunde) itself qualifies, not a type
            // that implements or derives from it.
            return pObjektTyp.Equals(typeof(IKunde));
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        void IBericht.Run()
        {
            // Explicit interface implementation that forwards to SectionReport.Run so callers
            // holding IBericht can start the run.
            base.Run();
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        /// <param name="syncDocument">Gibt an, ob das Dokument synchron erzeugt wird.</param>
        void IBericht.Run(bool syncDocument)
        {
            // Forwards the synchronous flag unchanged to SectionReport.Run.
            base.Run(syncDocument);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gibt an, ob für den Bericht eine Vorschau angezeigt werden kann.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Der Bericht kann importiert und exportiert werden.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt zurück, ob der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Der Bericht verfügt über ein vordefiniertes Berichtsobjekt als Datenquelle.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // The bound record type, which exposes KundenID, DauerInSekunden, Betrag and the
                // other fields the controls bind to.
                return typeof(BerichtsDaten);
            }
        }

        /// <summary>
        /// Gibt an, welches Basisobjekt der Berichtsdatenquelle zu Grunde liegt.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                // Each BerichtsDaten record wraps one TProject.
                return typeof(TProject);
            }
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster mit leeren Filterkriterien an.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty filter; the overload then adds employee, period and project
            // status defaults.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster in welchem der Bericht angezeigt wird.</param>
        /// <param name="pFilterkriterien">Initialfiltersetzungen, welche für den Bericht verwendet werden soll.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Defaults setzen
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // The employee criterion is always overwritten with the logged-in user's ID, replacing
            // any value the caller passed.
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                this.mDecorator.Filterkriterien.Ändere(
                    FilterkriteriumArt.Mitarbeiter,
                    new Filterkriterium(this.mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }
            else
            {
                this.mDecorator.Filterkriterien.FügeHinzu(
                    FilterkriteriumArt.Mitarbeiter,
                    new Filterkriterium(this.mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }

            // The period start is always set to 1 January of the current year, regardless of what
            // the caller passed.
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.PeriodeVon))
            {
                this.mDecorator.Filterkriterien.Ändere(
                    FilterkriteriumArt.PeriodeVon,
                    new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            }
            else
            {
                this.mDecorator.Filterkriterien.FügeHinzu(
                    FilterkriteriumArt.PeriodeVon,
                    new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            }

            // The period end is today, so by default the range runs from 1 January to today's
            // date.
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.PeriodeBis))
            {
                this.mDecorator.Filterkriterien.Ändere(
                    FilterkriteriumArt.PeriodeBis,
                    new Filterkriterium(DateTime.Today));
            }
            else
            {
                this.mDecorator.Filterkriterien.FügeHinzu(
                    FilterkriteriumArt.PeriodeBis,
                    new Filterkriterium(DateTime.Today));
            }

            // Removing the status criterion first lets it be added unconditionally below.
            this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektstatusID);

            // Collects the IDs of every project status whose value is InArbeit, so only projects
            // in progress are preselected.
            var lProjektstatusListe =
                from x in ProjektStatusListe.Instanz
                where x.Wert == ProjektStatus.Konstanten.InArbeit
                select x.ID;

            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektstatusID, Filterkriterium.Erzeuge(lProjektstatusListe));

            // The dialog is disposed when the using block ends, after the modal ShowDialog has
            // returned.
            using (FilterDialogBasis lFilter = new FilterDialogB1006())
            {
                // The dialog gets this report and the preview window so that it can produce and
                // show the report itself.
                lFilter.Bericht = this;
                lFilter.Vorschaufenster = pVorschaufenster;

                // The control logic works on the decorator's own Filterkriterien object, so
                // settings made in the dialog become the criteria that SetzeDatenquelle and
                // ReportStart later read.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilter.FilterControls, this.mDecorator.Filterkriterien);
                lFilter.FilterControlsLogik = lFilterControlsLogik;

                // Daten laden
                lFilter.LadeDaten();

                // Und los!
                lFilter.ShowDialog();
            }
        }

        /// <summary>
        /// Gibt zurück, ob der Bericht in eine Programmvariante eingebaut ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // The report is offered in every program variant.
            get { return true; }
        }

        /// <summary>
        /// Gibt zurück, ob der angemeldete Benutzer genügend Rechte für den Bericht hat.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte  => true;


        /// <summary>
        /// Gibt den Berichtstypen zurück.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // Reports itself as an overview report.
                return new BerichtTyp(BerichtTyp.Konstanten.Übersicht);
            }
        }

        /// <summary>
        /// Gibt an, ob es sich um einen individuellen Bericht handelt.
        /// </summary>
        public bool IstIndividuell => true;

        #endregion

        #endregion


        #region IBerichtEreignisse-Methoden

        /// <summary>
        /// Dieses Ereignis wird aufgerufen noch bevor irgendwelche Daten geladen werden.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Seitenfuss einblenden?
            bool lSeitenFussAusblenden = mDecorator.Filterkriterien[FilterkriteriumArt.SeitenFussAusblenden].JaNein;
            // Reads the hide-page-footer flag by indexer and shows or hides the page footer
            // section accordingly.
            mDecorator.SetzeSectionSichtbar(SeitenFuss.Name, !lSeitenFussAusblenden);

            // Without a page footer the column headings print only once and detail rows have no
            // alternating colour; otherwise headings repeat on every page, including pages without
            // details, and rows alternate with WhiteSmoke.
            if (lSeitenFussAusblenden)
            {
                // nicht Wiederholen
                GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.None;

                // alternierende Farben
                mDecorator.SetzeAlternierendeFarbe("Detail", Color.Transparent);
            }
            else
            {
                GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;

                // alternierende Farben
                mDecorator.SetzeAlternierendeFarbe("Detail", Color.WhiteSmoke);
            }

            // Industrieminuten?
            if (mDecorator.Filterkriterien[FilterkriteriumArt.Industrieminuten].JaNein)
            {
                // Switches the decorator's time display to decimal hours instead of hours and
                // minutes when the Industrieminuten filter is set.
                mDecorator.ZeitInIndustrieminuten = true;
            }
            else
            {
                mDecorator.ZeitInIndustrieminuten = false;
            }

            // Clears the decorator's current record at the start of each run.
            mDecorator.AktuellerDatensatz = null;

            // Bilder aus Datenbank laden und anzeigen
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // Fusszeile
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Yields null when no customer criterion is present, which is shown as the "all" text.
            IKunde lKundeFilter = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null);
            if (lKundeFilter == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, Strings.ComboBoxAlle);
            }
            else
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, lKundeFilter.KundenName);
            }

            // Projektstatus
            string lProjektstatus = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
            // The decorator joins the selected project statuses with ", " or shows the "all" text
            // when none is selected.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektstatus.Name, lProjektstatus);

            // Organisationseinheit
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitID))
            {
                // The stored number is an organisation unit ID; its designation is looked up, and
                // an ID that no longer exists is shown as "-".
                int lOrganisationseinheitFilter = this.mDecorator.Filterkriterien[FilterkriteriumArt.OrganisationseinheitID].Zahl;
                TDepartment lOrganisationseinheitArt = BcOrganisationseinheit.Liefere(this.mDecorator.Kontext, lOrganisationseinheitFilter);
                if (lOrganisationseinheitArt == null)
                {
                    this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterOrganisationseinheit.Name, "-");
                }
                else
                {
                    this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterOrganisationseinheit.Name, lOrganisationseinheitArt.StrDesignation);
                }
            }
            else
            {
                // Without an organisation unit criterion the header shows the "all" text.
                this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterOrganisationseinheit.Name, Strings.ComboBoxAlle);
            }

            // Mitarbeiter
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                // The employee chosen in the dialog (ZeigeAnMitFilter presets the logged-in user).
                // An ID that cannot be found shows "-".
                int lBenutzerID = this.mDecorator.Filterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;
                // Looked up by the ID stored in the criterion.
                TEmployee lBenutzer = BcMitarbeiter.Liefere(mDecorator.Kontext, lBenutzerID);
                if (lBenutzer == null)
                {
                    this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterMitarbeiter.Name, "-");
                }
                else
                {
                    this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterMitarbeiter.Name, lBenutzer.GanzerName);
                }
            }
            else
            {
                // Shown when no employee criterion is present.
                this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterMitarbeiter.Name, Strings.ComboBoxAlle);
            }

            // Verrechnungsstatus
            var lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)this.mDecorator.Filterkriterien.LiefereWert(
                FilterkriteriumArt.LeistungenVerrechnungsstatus,
                (int)Verrechnungsstatus.Konstanten.Alle);
            // When no billing status criterion exists, the default Alle is used and its
            // description is printed.
            this.mDecorator.SetzeControlText(BerichtKopf.Name, this.mTextBoxFilterVerrechnungsstatus.Name, new Verrechnungsstatus(lVerrechnungsstatus).Bezeichnung);

            // Zeitraum
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen vor dem Formatieren des Berichtskopfes.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen vor dem Formatieren des Seitenkopfes.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird beim Formatieren von jedem neuen Datumskopf aufgerufen.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird beim Formatieren der Details aufgerufen.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // Die Dauer steht in Sekunden im Datensatz (DauerInSekunden); angezeigt wird sie in Stunden:Minuten
            // und für die Summen der Gruppenfüsse gezählt, die kein Datenfeld haben.
            long lDauer = Convert.ToInt64(mTextBoxDauer.Value);
            // The same seconds go into both sums: the customer sum is reset in each customer
            // footer, the total sum in the single total footer.
            mDauerKundeInSekunden += lDauer;
            mDauerTotalInSekunden += lDauer;
            // Writes the value back as a long so the decorator formats the row in the same way as
            // the footer sums.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, lDauer);
        }

        /// <summary>
        /// Seconds summed since the last customer footer; only the format events change it.
        /// </summary>
        private long mDauerKundeInSekunden;
        /// <summary>
        /// Seconds summed over all detail rows of the run.
        /// </summary>
        private long mDauerTotalInSekunden;

        /// <summary>
        /// Runs once per customer after its detail rows. Example: projects with 3600 and 5400
        /// seconds give 9000 seconds here, after which the sum restarts at 0 for the next customer.
        /// </summary>
        public void BerichtEreignis_GruppenFussKunde_Format()
        {
            // Passing the long seconds lets the decorator format them the same way as the detail
            // durations.
            mDecorator.SetzeControlText(GruppenFussKunde.Name, mTextBoxDauerKunde.Name, mDauerKundeInSekunden);
            mDauerKundeInSekunden = 0;
        }

        /// <summary>
        /// Runs once after all records because GruppenKopfTotal has no group field.
        /// </summary>
        public void BerichtEreignis_GruppenFussTotal_Format()
        {
            // Prints the sum of every detail row and resets it to 0.
            mDecorator.SetzeControlText(GruppenFussTotal.Name, mTextBoxDauerTotal.Name, mDauerTotalInSekunden);
            mDauerTotalInSekunden = 0;
        }

        /// <summary>
        /// Dieses Ereignis wird beim Formatieren von jedem neuen Datumsfuss aufgerufen.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen beim Formatieren von jedem neuen Datumskopf.
        /// </summary>
        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen beim Formatieren von jedem neuen Datumsfuss.
        /// </summary>
        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen vor dem Formatieren des Seitenfusses.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen vor dem Formatieren des Berichtsfusses.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Dieses Ereignis wird bei jedem neuen Datensatz aufgerufen.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handled entirely by the decorator, which receives the end-of-data
            // flag.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen wenn der Bericht keine Daten hat.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }
        #endregion


        #region Hilfsmethoden

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No own resources are held; disposal is left to SectionReport.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erzeugt und platziert die Sektionen und Controls des Berichtes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1006_Detailkosten_pro_Kunde));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNotizen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineGruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt,
            this.mTextBoxBetrag,
            this.mTextBoxDauer,
            this.mTextBoxNotizen});
            this.Detail.Height = 0.36875F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektNameMitProjektNummer";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 3.096063F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Text = "Projekt xy";
            this.mTextBoxProjekt.Top = 0F;
            this.mTextBoxProjekt.Width = 3.519685F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 7.267717F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "text-align: right";
            this.mTextBoxBetrag.Text = "999'999.99";
            this.mTextBoxBetrag.Top = 1.490116E-08F;
            this.mTextBoxBetrag.Width = 0.7771659F;
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.DataField = "DauerInSekunden";
            this.mTextBoxDauer.Height = 0.2F;
            this.mTextBoxDauer.Left = 6.615748F;
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.OutputFormat = resources.GetString("mTextBoxDauer.OutputFormat");
            this.mTextBoxDauer.Style = "text-align: right";
            this.mTextBoxDauer.Text = "45:12";
            this.mTextBoxDauer.Top = 0F;
            this.mTextBoxDauer.Width = 0.651968F;
            // 
            // mTextBoxNotizen
            // 
            this.mTextBoxNotizen.CanShrink = true;
            this.mTextBoxNotizen.DataField = "Notizen";
            this.mTextBoxNotizen.Height = 0.2F;
            this.mTextBoxNotizen.Left = 8.103937F;
            this.mTextBoxNotizen.Name = "mTextBoxNotizen";
            this.mTextBoxNotizen.Text = "bla, bla";
            this.mTextBoxNotizen.Top = 0F;
            this.mTextBoxNotizen.Width = 1.812205F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.DataField = "KundenName";
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "text-align: left";
            this.mTextBoxKunde.Text = "Kunde xy";
            this.mTextBoxKunde.Top = 0F;
            this.mTextBoxKunde.Width = 3.032284F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mTextBoxFilterKunde,
            this.mLabelFilterKunde,
            this.mTextBoxFilterOrganisationseinheit,
            this.mLabelFilterOrganisationseinheit,
            this.mLabelFilterZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelFilterProjektstatus,
            this.mTextBoxFilterProjektstatus,
            this.mLabelFilterMitarbeiter,
            this.mTextBoxFilterMitarbeiter,
            this.mLabelFilterVerrechnungsstatus,
            this.mTextBoxFilterVerrechnungsstatus});
            this.BerichtKopf.Height = 1.630922F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 9.84685F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.2909449F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Detailkosten pro Kunde";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 9.84685F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.568504F;
            this.mLineBerichtKopf.Width = 9.84685F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.568504F;
            this.mLineBerichtKopf.Y2 = 1.568504F;
            // 
            // mTextBoxFilterKunde
            // 
            this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKunde.Height = 0.2F;
            this.mTextBoxFilterKunde.Left = 3.096063F;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            this.mTextBoxFilterKunde.Text = "Muster AG";
            this.mTextBoxFilterKunde.Top = 0.2929134F;
            this.mTextBoxFilterKunde.Width = 3.519686F;
            // 
            // mLabelFilterKunde
            // 
            this.mLabelFilterKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterKunde.Height = 0.2F;
            this.mLabelFilterKunde.HyperLink = null;
            this.mLabelFilterKunde.Left = 2.384186E-07F;
            this.mLabelFilterKunde.Name = "mLabelFilterKunde";
            this.mLabelFilterKunde.Style = "";
            this.mLabelFilterKunde.Text = "Kunde:";
            this.mLabelFilterKunde.Top = 0.2929128F;
            this.mLabelFilterKunde.Width = 3.032284F;
            // 
            // mTextBoxFilterOrganisationseinheit
            // 
            this.mTextBoxFilterOrganisationseinheit.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterOrganisationseinheit.Height = 0.2F;
            this.mTextBoxFilterOrganisationseinheit.Left = 3.096063F;
            this.mTextBoxFilterOrganisationseinheit.Name = "mTextBoxFilterOrganisationseinheit";
            this.mTextBoxFilterOrganisationseinheit.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterOrganisationseinheit.Top = 0.6929134F;
            this.mTextBoxFilterOrganisationseinheit.Width = 3.519685F;
            // 
            // mLabelFilterOrganisationseinheit
            // 
            this.mLabelFilterOrganisationseinheit.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterOrganisationseinheit.Height = 0.2F;
            this.mLabelFilterOrganisationseinheit.HyperLink = null;
            this.mLabelFilterOrganisationseinheit.Left = 2.384186E-07F;
            this.mLabelFilterOrganisationseinheit.Name = "mLabelFilterOrganisationseinheit";
            this.mLabelFilterOrganisationseinheit.Style = "";
            this.mLabelFilterOrganisationseinheit.Text = "Organisationseinheit:";
            this.mLabelFilterOrganisationseinheit.Top = 0.6929128F;
            this.mLabelFilterOrganisationseinheit.Width = 3.032284F;
            // 
            // mLabelFilterZeitraum
            // 
            this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterZeitraum.Height = 0.2F;
            this.mLabelFilterZeitraum.HyperLink = null;
            this.mLabelFilterZeitraum.Left = 0F;
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            this.mLabelFilterZeitraum.Style = "";
            this.mLabelFilterZeitraum.Text = "Zeitraum:";
            this.mLabelFilterZeitraum.Top = 1.305906F;
            this.mLabelFilterZeitraum.Width = 3.032284F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 3.096063F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Text = "XXXXXXXXXXXXX";
            this.mTextBoxZeitraum.Top = 1.305906F;
            this.mTextBoxZeitraum.Width = 3.519685F;
            // 
            // mLabelFilterProjektstatus
            // 
            this.mLabelFilterProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterProjektstatus.Height = 0.2F;
            this.mLabelFilterProjektstatus.HyperLink = null;
            this.mLabelFilterProjektstatus.Left = 2.384186E-07F;
            this.mLabelFilterProjektstatus.Name = "mLabelFilterProjektstatus";
            this.mLabelFilterProjektstatus.Style = "";
            this.mLabelFilterProjektstatus.Text = "Projektstatus:";
            this.mLabelFilterProjektstatus.Top = 0.4929129F;
            this.mLabelFilterProjektstatus.Width = 3.032284F;
            // 
            // mTextBoxFilterProjektstatus
            // 
            this.mTextBoxFilterProjektstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjektstatus.Height = 0.2F;
            this.mTextBoxFilterProjektstatus.Left = 3.096063F;
            this.mTextBoxFilterProjektstatus.Name = "mTextBoxFilterProjektstatus";
            this.mTextBoxFilterProjektstatus.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterProjektstatus.Top = 0.4929129F;
            this.mTextBoxFilterProjektstatus.Width = 3.519685F;
            // 
            // mLabelFilterMitarbeiter
            // 
            this.mLabelFilterMitarbeiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterMitarbeiter.Height = 0.2F;
            this.mLabelFilterMitarbeiter.HyperLink = null;
            this.mLabelFilterMitarbeiter.Left = 0F;
            this.mLabelFilterMitarbeiter.Name = "mLabelFilterMitarbeiter";
            this.mLabelFilterMitarbeiter.Style = "";
            this.mLabelFilterMitarbeiter.Text = "Mitarbeiter:";
            this.mLabelFilterMitarbeiter.Top = 0.9059056F;
            this.mLabelFilterMitarbeiter.Width = 3.032284F;
            // 
            // mTextBoxFilterMitarbeiter
            // 
            this.mTextBoxFilterMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterMitarbeiter.Height = 0.2F;
            this.mTextBoxFilterMitarbeiter.Left = 3.096063F;
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
            this.mTextBoxFilterMitarbeiter.Text = "Muster Peter";
            this.mTextBoxFilterMitarbeiter.Top = 0.8929135F;
            this.mTextBoxFilterMitarbeiter.Width = 3.519685F;
            // 
            // mLabelFilterVerrechnungsstatus
            // 
            this.mLabelFilterVerrechnungsstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterVerrechnungsstatus.Height = 0.2F;
            this.mLabelFilterVerrechnungsstatus.HyperLink = null;
            this.mLabelFilterVerrechnungsstatus.Left = 0F;
            this.mLabelFilterVerrechnungsstatus.Name = "mLabelFilterVerrechnungsstatus";
            this.mLabelFilterVerrechnungsstatus.Style = "";
            this.mLabelFilterVerrechnungsstatus.Text = "Verrechnungsstatus:";
            this.mLabelFilterVerrechnungsstatus.Top = 1.103938F;
            this.mLabelFilterVerrechnungsstatus.Width = 3.032284F;
            // 
            // mTextBoxFilterVerrechnungsstatus
            // 
            this.mTextBoxFilterVerrechnungsstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterVerrechnungsstatus.Height = 0.2F;
            this.mTextBoxFilterVerrechnungsstatus.Left = 3.096063F;
            this.mTextBoxFilterVerrechnungsstatus.Name = "mTextBoxFilterVerrechnungsstatus";
            this.mTextBoxFilterVerrechnungsstatus.Text = "???";
            this.mTextBoxFilterVerrechnungsstatus.Top = 1.105906F;
            this.mTextBoxFilterVerrechnungsstatus.Width = 3.519685F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0.3861111F;
            this.BerichtFuss.Name = "BerichtFuss";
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
            this.mReportInfoFuss.Style = "text-align: right";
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
            this.mLabelFuss.Style = "";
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
            this.label4,
            this.label3,
            this.label1,
            this.label16,
            this.mLabelNotizen});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2397309F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 7.267717F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: right";
            this.label4.Text = "Betrag";
            this.label4.Top = 0F;
            this.label4.Width = 0.7771659F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.615748F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: right";
            this.label3.Text = "Dauer";
            this.label3.Top = 0F;
            this.label3.Width = 0.651968F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.096063F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Projekt";
            this.label1.Top = 0F;
            this.label1.Width = 3.519685F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 0F;
            this.label16.Name = "label16";
            this.label16.Style = "";
            this.label16.Text = "Kunde";
            this.label16.Top = 0F;
            this.label16.Width = 3.032284F;
            // 
            // mLabelNotizen
            // 
            this.mLabelNotizen.ClassName = "Spaltenüberschrift";
            this.mLabelNotizen.Height = 0.2F;
            this.mLabelNotizen.HyperLink = null;
            this.mLabelNotizen.Left = 8.103937F;
            this.mLabelNotizen.Name = "mLabelNotizen";
            this.mLabelNotizen.Style = "";
            this.mLabelNotizen.Text = "Notizen";
            this.mLabelNotizen.Top = 0F;
            this.mLabelNotizen.Width = 1.812205F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfKunde
            // 
            this.GruppenKopfKunde.CanShrink = true;
            this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde});
            this.GruppenKopfKunde.DataField = "KundenID";
            this.GruppenKopfKunde.Name = "GruppenKopfKunde";
            this.GruppenKopfKunde.UnderlayNext = true;
            // 
            // GruppenFussKunde
            // 
            this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxDauerKunde,
            this.mTextBoxBetragKunde,
            this.mLineGruppenFussKunde});
            this.GruppenFussKunde.Height = 0.3229167F;
            this.GruppenFussKunde.Name = "GruppenFussKunde";
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss2";
            this.mLabelTotal.DataField = "=KundenName + \" Total\"";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "";
            this.mLabelTotal.Text = "Kunde xy Total ";
            this.mLabelTotal.Top = 0F;
            this.mLabelTotal.Width = 6.615748F;
            // 
            // mTextBoxDauerKunde
            // 
            this.mTextBoxDauerKunde.ClassName = "GruppenFuss1";
            this.mTextBoxDauerKunde.Height = 0.2F;
            this.mTextBoxDauerKunde.Left = 6.615748F;
            this.mTextBoxDauerKunde.Name = "mTextBoxDauerKunde";
            this.mTextBoxDauerKunde.OutputFormat = resources.GetString("mTextBoxDauerKunde.OutputFormat");
            this.mTextBoxDauerKunde.Style = "text-align: right";
            this.mTextBoxDauerKunde.Text = "245:25";
            this.mTextBoxDauerKunde.Top = 0F;
            this.mTextBoxDauerKunde.Width = 0.651969F;
            // 
            // mTextBoxBetragKunde
            // 
            this.mTextBoxBetragKunde.ClassName = "GruppenFuss1";
            this.mTextBoxBetragKunde.DataField = "Betrag";
            this.mTextBoxBetragKunde.Height = 0.2F;
            this.mTextBoxBetragKunde.Left = 7.267717F;
            this.mTextBoxBetragKunde.Name = "mTextBoxBetragKunde";
            this.mTextBoxBetragKunde.OutputFormat = resources.GetString("mTextBoxBetragKunde.OutputFormat");
            this.mTextBoxBetragKunde.Style = "text-align: right";
            this.mTextBoxBetragKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxBetragKunde.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBetragKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxBetragKunde.Text = "999'999.99";
            this.mTextBoxBetragKunde.Top = 0F;
            this.mTextBoxBetragKunde.Width = 0.7771659F;
            // 
            // mLineGruppenFussKunde
            // 
            this.mLineGruppenFussKunde.Height = 0F;
            this.mLineGruppenFussKunde.Left = 0F;
            this.mLineGruppenFussKunde.LineWeight = 1F;
            this.mLineGruppenFussKunde.Name = "mLineGruppenFussKunde";
            this.mLineGruppenFussKunde.Top = 0.2F;
            this.mLineGruppenFussKunde.Width = 8.044883F;
            this.mLineGruppenFussKunde.X1 = 0F;
            this.mLineGruppenFussKunde.X2 = 8.044883F;
            this.mLineGruppenFussKunde.Y1 = 0.2F;
            this.mLineGruppenFussKunde.Y2 = 0.2F;
            // 
            // GruppenKopfTotal
            // 
            this.GruppenKopfTotal.CanGrow = false;
            this.GruppenKopfTotal.Height = 0F;
            this.GruppenKopfTotal.Name = "GruppenKopfTotal";
            // 
            // GruppenFussTotal
            // 
            this.GruppenFussTotal.CanShrink = true;
            this.GruppenFussTotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label5,
            this.mTextBoxDauerTotal,
            this.mTextBoxBetragTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussTotal.Height = 0.3541667F;
            this.GruppenFussTotal.Name = "GruppenFussTotal";
            // 
            // label5
            // 
            this.label5.ClassName = "GruppenFuss2";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 0F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "Zeitleistungen Total";
            this.label5.Top = 0.08110237F;
            this.label5.Width = 6.615748F;
            // 
            // mTextBoxDauerTotal
            // 
            this.mTextBoxDauerTotal.ClassName = "GruppenFuss2";
            this.mTextBoxDauerTotal.Height = 0.2F;
            this.mTextBoxDauerTotal.Left = 6.615748F;
            this.mTextBoxDauerTotal.Name = "mTextBoxDauerTotal";
            this.mTextBoxDauerTotal.OutputFormat = resources.GetString("mTextBoxDauerTotal.OutputFormat");
            this.mTextBoxDauerTotal.Style = "text-align: right";
            this.mTextBoxDauerTotal.Text = "245:25";
            this.mTextBoxDauerTotal.Top = 0.08110237F;
            this.mTextBoxDauerTotal.Width = 0.651969F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.ClassName = "GruppenFuss2";
            this.mTextBoxBetragTotal.DataField = "Betrag";
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 7.267715F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "text-align: right";
            this.mTextBoxBetragTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxBetragTotal.Text = "999'999.99";
            this.mTextBoxBetragTotal.Top = 0.08110237F;
            this.mTextBoxBetragTotal.Width = 0.777166F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0.08110237F;
            this.mLineTotal1.Width = 8.044882F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 8.044882F;
            this.mLineTotal1.Y1 = 0.08110237F;
            this.mLineTotal1.Y2 = 0.08110237F;
            // 
            // mLineTotal2
            // 
            this.mLineTotal2.Height = 0F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.2811024F;
            this.mLineTotal2.Width = 8.044882F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 8.044882F;
            this.mLineTotal2.Y1 = 0.2811024F;
            this.mLineTotal2.Y2 = 0.2811024F;
            // 
            // B1006_Detailkosten_pro_Kunde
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
            this.Sections.Add(this.GruppenKopfTotal);
            this.Sections.Add(this.GruppenKopfKunde);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussKunde);
            this.Sections.Add(this.GruppenFussTotal);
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion


        #region Berichtsdaten

        /// <summary>
        /// Datensatz des Berichtes: ein Projekt mit den Summen seiner gefilterten Zeitleistungen.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            /// <summary>
            /// The project this record describes; every customer and project property reads through
            /// it.
            /// </summary>
            private TProject mProjekt;
            /// <summary>
            /// Sum of LDuration over the project's filtered entries, in seconds.
            /// </summary>
            private long lDauerInSekunden;
            /// <summary>
            /// Net amount of the same entries in the base currency.
            /// </summary>
            private decimal mBetrag;
            /// <summary>
            /// Non-blank project note titles and texts, one per line.
            /// </summary>
            private string mNotizen = string.Empty;

            /// <summary>
            /// Erzeugt den Datensatz für das angegebene Projekt.
            /// </summary>
            /// <param name="pKontext">Aktueller Kontext.</param>
            /// <param name="pProjekt">Projekt des Datensatzes.</param>
            /// <param name="pZeitleistungenGemässFilter">Zeitleistungen gemäss Filterkriterien.</param>
            public BerichtsDaten(IKontext pKontext, TProject pProjekt, List<TTimeService> pZeitleistungenGemässFilter)
            {
                mProjekt = pProjekt;

                // Only the entries of this project are kept; each record scans the whole list, so
                // the work grows with projects times entries.
                List<ILeistung> lLeistungen = pZeitleistungenGemässFilter
                    .Where(lZeitleistung => lZeitleistung.ProjektID == pProjekt.ID)
                    .ToList<ILeistung>();

                // The cast back to TTimeService works because the list was built from TTimeService
                // objects.
                lDauerInSekunden = lLeistungen.Sum(x => ((TTimeService)x).LDuration);

                // Net earnings of the project's entries in the base currency from the system
                // settings, passing Verrechnungsstatus Alle.
                mBetrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, lLeistungen, pKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);

                // Notizen zusammensetzen
                mNotizen = string.Empty;
                // Each title and text is taken only when not blank, in the order title 1, text 1
                // through title 4, text 4, each followed by a line break.
                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice1Title))
                {
                    mNotizen = pProjekt.StrNotice1Title + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice1))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice1 + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice2Title))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice2Title + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice2))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice2 + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice3Title))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice3Title + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice3))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice3 + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice4Title))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice4Title + Environment.NewLine;
                }

                if (!string.IsNullOrWhiteSpace(pProjekt.StrNotice4))
                {
                    mNotizen = mNotizen + pProjekt.StrNotice4 + Environment.NewLine;
                }

                // letzten Zeilenumbruch entfernen
                if (!string.IsNullOrWhiteSpace(mNotizen))
                {
                    // Drops the trailing line break. Example: title 1 "A", text 1 blank and text 2
                    // "B" build "A\r\nB\r\n", which becomes "A\r\nB". When every part is blank the
                    // string stays empty and this step is skipped.
                    mNotizen = mNotizen.Substring(0, mNotizen.Length - Environment.NewLine.Length);
                }
            }

            /// <summary>
            /// Gibt den Datensatz selbst zurück.
            /// </summary>
            public BerichtsDaten Instanz
            {
                // Returns the record itself, so a bound field or expression can reach the whole
                // object.
                get { return this; }
            }

            /// <summary>
            /// Gibt das Projekt zurück.
            /// </summary>
            public TProject Projekt
            {
                get { return mProjekt; }
            }

            /// <summary>
            /// Gibt die Projektnummer zurück.
            /// </summary>
            public string ProjektNr
            {
                // Project number exactly as stored, possibly non-numeric.
                get { return mProjekt.StrProjectNo; }
            }

            /// <summary>
            /// Gibt die Projektnummer als Zahl zurück, sofern sie numerisch ist.
            /// </summary>
            public int? ProjektNrAlsZahl
            {
                get
                {
                    int lProjektNr;
                    // "0042" gives 42 and "P-12" gives null; null sorts ahead of numbers in
                    // ErzeugeBerichtsdaten.
                    if (int.TryParse(ProjektNr, out lProjektNr))
                    {
                        return lProjektNr;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Gibt den Projektnamen zurück.
            /// </summary>
            public string ProjektName
            {
                get { return mProjekt.Name; }
            }

            /// <summary>
            /// Gibt den Projektnamen mit Projektnummer zurück.
            /// </summary>
            public string ProjektNameMitProjektNummer
            {
                // Bound to the Projekt column of the detail rows.
                get { return mProjekt.NameMitProjektNummer; }
            }

            /// <summary>
            /// Gibt die ID des Kunden zurück.
            /// </summary>
            public int KundenID
            {
                // Group field of GruppenKopfKunde, so a change in this value starts a new customer
                // group.
                get { return mProjekt.Kunde.KundenID; }
            }

            /// <summary>
            /// Gibt die Kundennummer zurück.
            /// </summary>
            public string KundenNr
            {
                get { return mProjekt.Kunde.KundenNr; }
            }

            /// <summary>
            /// Gibt den Kunden zurück.
            /// </summary>
            public IKunde Kunde
            {
                get { return mProjekt.Kunde; }
            }

            /// <summary>
            /// Gibt den Kundennamen zurück.
            /// </summary>
            public string KundenName
            {
                // Sort key of the record list and part of the customer footer label.
                get { return mProjekt.Kunde.KundenName; }
            }

            /// <summary>
            /// Gibt die summierte Dauer in Sekunden zurück.
            /// </summary>
            public long DauerInSekunden
            {
                // Read by DetailFormat through the bound Dauer text box.
                get { return lDauerInSekunden; }
            }

            /// <summary>
            /// Gibt den summierten Nettobetrag zurück.
            /// </summary>
            public decimal Betrag
            {
                // Summed per customer and for the whole report by the footer text boxes.
                get { return mBetrag; }
            }

            /// <summary>
            /// Gibt die zusammengesetzten Projektnotizen zurück.
            /// </summary>
            public string Notizen
            {
                // Bound to the Notizen column.
                get { return mNotizen; }
            }

            /// <summary>
            /// Liefert den Wert des zusätzlichen Attributes.
            /// </summary>
            /// <param name="pAttributID">ID des Attributes.</param>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without a project a KeinAttributWert is returned instead of calling into a
                // missing project.
                if (mProjekt == null)
                {
                    return new KeinAttributWert();
                }

                return mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert den formatierten Wert des zusätzlichen Attributes.
            /// </summary>
            /// <param name="pAttributID">ID des Attributes.</param>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Formats whatever LiefereAttributWert returns, including the empty value used
                // when no project is set.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }

        #endregion
    }
}
