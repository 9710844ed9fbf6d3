/*
 * Builds a landscape invoice statement with GrapeCity ActiveReports, listing invoices that still
 * have an open amount as of a chosen cut-off date, grouped by currency with subtotals.
 * ErzeugeDecorator must run first, because nearly every member reaches the context or the filter
 * criteria through mDecorator. ZeigeAnMitFilter sets the cut-off date to today and opens a filter
 * dialog with a client combo box. SetzeDatenquelle(Filterkriterien) loads the invoices, wraps each
 * one in BerichtsDaten, drops rows with nothing open and sorts them. All rows share the static
 * cut-off date AbgrenzungZahlungenPer, which decides which payments count as paid.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary> Bericht Kontoauszug (pro Projekt) </summary>
    public class B1073_Kontoauszug : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Always refers to this instance, set in the constructor; BerichtEreignis_ReportStart
        /// reaches the decorator through it.
        /// </summary>
        private B1073_Kontoauszug mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs; Initialisiere throws while it is null, and the other
        /// members that use it fail with a NullReferenceException instead.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion

        #region Eigenschaften

        /// <summary>
        ///     Anzuzeigender Text in der Filterkriteriumbeschreibung
        /// </summary>
        public string FilterMandantbezeichnung { get; private set; }

        /// <summary>
        ///     Gibt True zurück falls beim Bericht Maskenfeld Mandant
        ///     eingeblendet wird
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            // Counts the client settings in the decorator's context, so it needs the decorator;
            // with one client or none it is false.
            get { return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// The layout and controls come from InitializeComponent; mReport is assigned only after
        /// that.
        /// </summary>
        public B1073_Kontoauszug()
        {
            // Creates every section and control and binds the detail fields to BerichtsDaten
            // property names.
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public virtual Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        public virtual Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        /// <summary>
        ///     Gibt an ob der Bericht ins Excel exportiert werden kann oder nicht
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        ///     Exportiert den Bericht ins Excel
        /// </summary>
        public void ExportiereInExcel()
        {
        }

        /// <summary>
        ///     Datenquelle des Berichts
        /// </summary>
        public IList DatenQuelle
        {
            // The as-cast yields null when the data source is not an IList, e.g. after
            // SetzeDatenquelle<T>(T) was given a single object.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        ///     Prüft ob der Benutzer genügend Rechte hat einen
        ///     Bericht anzusehen oder auszudrucken
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Access depends only on the logged-in user's accounting right to read other users'
            // data; it goes through Decorator, so a decorator must exist.
            get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }

        /// <summary>
        ///     Erzeugt einen neuen Berichts-Decorator für den entsprechenden Report.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pBerichtsDefinition">
        ///     Die Berichtsdefinition  dieses Berichtsteiles aus welcher allfällige
        ///     zusätzliche Angaben (Fensttitel, Parameter, etc.) bezogen werden kann.
        /// </param>
        /// <returns>Der neu erzeugte Berichts-Decorator</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, and with it any filter criteria stored on
            // it.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        ///     Berichtsabhängige Aktionen vor dem Aufruf des Berichts.
        /// </summary>
        /// <remarks>
        ///     Zeitpunkt: Nachdem der Decorator erzeugt wurde, vor dem ersten Aufruf,
        ///     üblicherweise im Konstruktor des Berichts.
        /// </remarks>
        public virtual void Initialisiere()
        {
            // Guards the required order: ErzeugeDecorator before Initialisiere.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Dieser SectionReport-Bericht wird zurück übergeben, damit u.a.
            // auch auf die Sections zugegriffen werden kann und es sich bei 
            // der Datenquelle nicht mehr nur um Felder des Berichts handelt.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        ///     Löst das erstmalige Aufbauen des Berichts aus
        /// </summary>
        public void ReInitialisiere()
        {
            // Report mit den neuen Daten neu aufbauen.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        ///     Gibt True oder False zurück wenn es sich um einen Bericht von der gegebenen Objekt Kategorie handelt.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Type.Equals matches the exact type only, so a concrete class that implements IKunde
            // returns false, and so does null.
            return typeof(IKunde).Equals(pObjektTyp);
        }

        /// <summary>
        ///     Anzeigen/nicht anzeigen im Report-Window
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // This flag and the next three are constant true for this report.
            get { return true; }
        }

        /// <summary>
        ///     Gibt an ob der Bericht von der Berichtsverwaltung aus als Layout importiert und exportiert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        ///     Gibt an ob es sich um einen Haupt- oder Unterbericht handelt
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        ///     Gibt an ob der Bericht von File -> New aufrufbar sein soll oder nicht.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        ///     Der Type des DatenQuellen Objektes für den Bericht.
        ///     Ist Datenquelle des Berichts eine Collection, ist der Type des Collection Objektes anzugeben.
        /// </summary>
        public Type DatenquelleTyp
        {
            // The rows are BerichtsDaten objects built from invoices; DatenquelleTypBasis names
            // that invoice type.
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            // Grants permission for any filter criteria, including empty ones.
            return true;
        }

        /// <summary>
        ///     Prüft ob ein Per-Datum selektiert wurde
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            // A cut-off date is mandatory, because the data build and the report header both read
            // the PerDatum criterion.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.PerDatum))
                return true;

            // Shows an info message and reports the criteria as invalid instead of throwing.
            Meldungen.ZeigeInfoMeldung(Strings.PerDatumSelektieren);
            return false;
        }

        /// <summary>
        /// Explicit interface implementations that forward to SectionReport.Run, so calls through
        /// IBericht run the ActiveReports engine directly.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region IBericht-Methoden

        /// <summary>
        ///     SetzeDatenquelle
        /// </summary>
        /// <typeparam name="T">Element Type</typeparam>
        /// <param name="pElement">Element</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Any object can become the data source; DatenQuelle then returns null unless it
            // happens to be an IList.
            DataSource = pElement;
        }

        /// <summary>
        ///     SetzeDatenquelle
        /// </summary>
        /// <typeparam name="T">Element Type</typeparam>
        /// <param name="pElemente">List</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        ///     Berichtsdatenquelle setzen anhand der übergebenen Methoden-Parametern.
        ///     Die übergebenen Filterkriterien werden validiert und an die Datenquellen-Methode
        ///     des Bcs übergeben, wodurch in diesem die eigentliche Datenabfrage stattfindet.
        /// </summary>
        /// <param name="pFilterkriterien">pFilterkriterien</param>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            // The criteria are stored first because ErzeugeBerichtsDaten reads the cut-off date
            // from mDecorator.Filterkriterien, which here is the same object as the parameter.
            mDecorator.Filterkriterien = pFilterkriterien;
            List<BerichtsDaten> lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            SetzeDatenquelle(lBerichtsDaten);
        }

        /// <summary> ErzeugeBerichtsDaten </summary>
        /// <param name="pFilterkriterien"></param>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Common.Filterkriterien pFilterkriterien)
        {
            /*
             * Mandantbezeichnung merken zwecks Bezeichnung anzeigen im Bericht
             */
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mandant))
            {
                // Looks the client up by the criterion's unique identifier and keeps its display
                // text for the header text box.
                FilterMandantbezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext,
                    pFilterkriterien[FilterkriteriumArt.Mandant].UniqueIdentifier).DisplayMember;
            }
            else
            {
                // Without a client criterion the header shows the generic "all" text.
                FilterMandantbezeichnung = Strings.ComboBoxAlle;
            }

            // Es werden immer alle Rechnungen eingelesen, da die geschlossenen Rechnungen, welche
            // nur teilweise bezahlt sind, wieder aufgemacht werden (im bedruckten Layout gibt es dann
            // Stornonummern, welche die Rechnung sodann wieder aufmachen).
            // Diese müssen aber im Kontoauszug angezeigt werden.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.ImmerDieManuell, true);

            // Loads the matching invoices with IncludeTabelle.ALLE; each invoice's payments are
            // read later through Zahlungen() in BezahltPerStichtag.
            List<TInvoice> lRechnungen = BcRechnung.Liefere(mDecorator.Kontext, pFilterkriterien, (IncludeTabelle.ALLE));
            // Must be set before any BerichtsDaten property is evaluated, and RemoveAll below
            // already evaluates OffenPerStichtag; as a static value it applies to all rows at
            // once.
            BerichtsDaten.AbgrenzungZahlungenPer = mDecorator.Filterkriterien[FilterkriteriumArt.PerDatum].Datum;

            // One row per loaded invoice, in load order, until the filter and sort below.
            List<BerichtsDaten> lBerichtsDaten = new List<BerichtsDaten>();
            foreach (TInvoice lRechnung in lRechnungen)
                lBerichtsDaten.Add(new BerichtsDaten(lRechnung));

            // Keeps only rows with a non-zero open amount. Example: amount 1000, payments of 400
            // on 10 March and 600 on 20 March; with cut-off 15 March, paid is 400 and open is 600,
            // so the row stays; with cut-off 31 March, open is 0 and the row is removed. Negative
            // open amounts stay in the list.
            lBerichtsDaten.RemoveAll(x => Math.Abs(x.OffenPerStichtag) == 0);

            // Sorting by currency first keeps each currency's rows contiguous, which the currency
            // group header keyed on Währungssymbol needs for one subtotal per currency; within a
            // currency, higher invoice numbers come first.
            return lBerichtsDaten.OrderBy(lDatensatz => lDatensatz.Währungssymbol).ThenByDescending(lDatensatz => lDatensatz.LInvoiceNo).ToList();
        }

        /// <summary>
        ///     Bericht Typ
        /// </summary>
        public BerichtTyp Typ
        {
            // Always the BaErfasst report type, whatever filters are set.
            get { return new BerichtTyp(BerichtTyp.Konstanten.BaErfasst); }
        }

        /// <summary>
        ///     Berichtsanzeige öffnen mit Filterfenster ohne vordefinierte Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster">
        ///     Das Berichtsvorschaufenster in welchem der Bericht angezeigt wird
        /// </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set; the cut-off date is added by the overload below.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        /// <summary>
        ///     Berichtsanzeige öffnen mit Filterfenster mit vordefinierten Filterkriterien.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            // The caller's criteria object itself is stored and then changed, so the caller sees
            // the reset cut-off date.
            mDecorator.Filterkriterien = pFilterkriterien;
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.PerDatum);
            // Any preset cut-off date is replaced by today; removing it first avoids adding the
            // same criterion twice.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.PerDatum, new Filterkriterium(DateTime.Today));

            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (FilterDialogBasis lFilterdialog = new FilterDialogB1073())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // Falls Filter vordefiniert wurden, diese anzeigen oder ansonsten ausgrauen.
                IFilterControlsLogik lStandardLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                    lFilterdialog.FilterControls, mDecorator.Filterkriterien);

                // The standard logic shows preset criteria and greys out those that are not
                // preset.
                lFilterdialog.FilterControlsLogik = lStandardLogik;
                // The cast throws InvalidCastException if the client filter control is not a
                // FilterControlComboBox.
                FilterControlComboBox lMandantComboBox = (FilterControlComboBox)lFilterdialog[FilterkriteriumArt.Mandant];
                List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                // Sorted by name before the "all" entry is inserted, so that entry always stays
                // first.
                lMandanten = lMandanten.OrderBy(x => x.Bezeichnung).ToList();
                lMandanten.Insert(0, new MandantEinstellung { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
                lMandantComboBox._Datenquelle = lMandanten;
                // The list always contains the "all" entry, so the combo box is shown once at
                // least one real client exists; with no clients the count is 1 and it is hidden.
                lFilterdialog[FilterkriteriumArt.Mandant].Visible = lMandanten.Count > 1;

                // Filterkontrollen data. ladende Code.
                lFilterdialog.LadeDaten();
                // Modal; this method returns only after the user closes the dialog.
                lFilterdialog.ShowDialog();
            }
        }

        #endregion

        #region IBerichtEreignisse-Methoden

        /// <summary>
        ///     Geladener Report bevor die ersten Daten abgeholt werden.
        /// </summary>
        /// <param name="rpt">Report</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Kontrolle aktueller Datensatz wieder auf null setzen.
            mDecorator.AktuellerDatensatz = null;

            // Datum:
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxPerDatum.Name,
                mDecorator.Filterkriterien[FilterkriteriumArt.PerDatum].Datum.ToShortDateString());

            // Mandant:
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name,
                FilterMandantbezeichnung);

            // Falls Bericht übersteuert wird folgende Zeilen entfernen:
            // Einmaliges Setzen der Controls
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        ///     Berichtskopf formatieren
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        ///     Seitenkopf formatieren
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }


        /// <summary>
        ///     Detail formatieren
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        ///     Gruppierungskopf Projektgruppe formatieren
        /// </summary>
        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        /// <summary>
        ///     Gruppierungsfuss Projektgruppe formatieren
        /// </summary>
        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        /// <summary>
        ///     Seitenfuss formatieren
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        ///     Berichtsfuss formatieren
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Passes the end-of-data flag to the decorator, which handles fetching the current row.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        ///     Leerer Bericht
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Vom Designer generierter Code

        private System.ComponentModel.IContainer components;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        /// <summary>
        /// Sums OffenPerStichtag per currency group, since SummaryRunning.Group with SubTotal
        /// restarts at each group and the box sits in the currency group footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
        /// <summary>
        /// Filled at report start with the cut-off date in short date format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbgerechnetPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgerechnetPer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezahlt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalInklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBezahlt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezahltTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWSTTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        /// <summary>
        /// Invisible and zero-height; it only sets the group break on Währungssymbol that triggers
        /// the subtotal footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfWährung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        /// <summary>
        /// Filled at report start with FilterMandantbezeichnung, so ErzeugeBerichtsDaten must run
        /// before the report starts.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;

        /// <summary>
        /// Disposes the component container only when disposing explicitly and it exists;
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and texts come from the resource file through ApplyResources, and only the
        /// lines and a few flags are set in code. Sections are added in print order: report header,
        /// page header, column heading group, currency group, detail, then the footers in reverse.
        /// The column heading group has no data field, so it wraps the whole report, and
        /// RepeatStyle repeats its headings on every page. The report script is also loaded from
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1073_Kontoauszug));
            mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxBezahlt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftBezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxBezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxTotalInklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelPerDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxPerDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftRechnungsNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftProjektName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftRechnungsdatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftOffen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOffenTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxRechnungsNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxRechnungsdatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOffen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKunde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFälligkeit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAbgerechnetPer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxTotalInklMWST).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBezahlt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftKunde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftProjektNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftFälligkeit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAbgerechnetPer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftTotalInklMWST).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBezahlt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBezahltTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxTotalInklMWSTTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxWährung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMandantbezeichnung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMandantbezeichnung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
            mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(mLinieBerichtKopf, "mLinieBerichtKopf");
            mLinieBerichtKopf.LineWeight = 3F;
            mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            mLinieBerichtKopf.X1 = 0F;
            mLinieBerichtKopf.X2 = 10.41182F;
            mLinieBerichtKopf.Y1 = 1.104331F;
            mLinieBerichtKopf.Y2 = 1.094095F;
            // 
            // mLabelPerDatum
            // 
            resources.ApplyResources(mLabelPerDatum, "mLabelPerDatum");
            mLabelPerDatum.Name = "mLabelPerDatum";
            // 
            // mTextBoxPerDatum
            // 
            resources.ApplyResources(mTextBoxPerDatum, "mTextBoxPerDatum");
            mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            mLinieSpaltenüberschriften.LineWeight = 1F;
            mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            mLinieSpaltenüberschriften.X1 = 0F;
            mLinieSpaltenüberschriften.X2 = 9.257087F;
            mLinieSpaltenüberschriften.Y1 = 0.2F;
            mLinieSpaltenüberschriften.Y2 = 0.2F;
            // 
            // mLabelSpaltenüberschriftRechnungsNr
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftRechnungsNr, "mLabelSpaltenüberschriftRechnungsNr");
            mLabelSpaltenüberschriftRechnungsNr.Name = "mLabelSpaltenüberschriftRechnungsNr";
            mLabelSpaltenüberschriftRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftProjektName, "mLabelSpaltenüberschriftProjektName");
            mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            // 
            // mLabelSpaltenüberschriftRechnungsdatum
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftRechnungsdatum, "mLabelSpaltenüberschriftRechnungsdatum");
            mLabelSpaltenüberschriftRechnungsdatum.Name = "mLabelSpaltenüberschriftRechnungsdatum";
            // 
            // mLabelSpaltenüberschriftOffen
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftOffen, "mLabelSpaltenüberschriftOffen");
            mLabelSpaltenüberschriftOffen.Name = "mLabelSpaltenüberschriftOffen";
            // 
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(mLinieSeitenFuss, "mLinieSeitenFuss");
            mLinieSeitenFuss.LineWeight = 1F;
            mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            mLinieSeitenFuss.X1 = 0F;
            mLinieSeitenFuss.X2 = 10.41181F;
            mLinieSeitenFuss.Y1 = 0F;
            mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(mLabelFuss, "mLabelFuss");
            mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(mLabelTotal, "mLabelTotal");
            mLabelTotal.Name = "mLabelTotal";
            // 
            // mTextBoxOffenTotal
            // 
            resources.ApplyResources(mTextBoxOffenTotal, "mTextBoxOffenTotal");
            mTextBoxOffenTotal.DataField = "OffenPerStichtag";
            mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
            mTextBoxOffenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxOffenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxRechnungsNr
            // 
            resources.ApplyResources(mTextBoxRechnungsNr, "mTextBoxRechnungsNr");
            mTextBoxRechnungsNr.CanShrink = true;
            mTextBoxRechnungsNr.DataField = "LInvoiceNo";
            mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
            mTextBoxRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mTextBoxProjektName
            // 
            resources.ApplyResources(mTextBoxProjektName, "mTextBoxProjektName");
            mTextBoxProjektName.CanShrink = true;
            mTextBoxProjektName.DataField = "ProjektName";
            mTextBoxProjektName.Name = "mTextBoxProjektName";
            // 
            // mTextBoxRechnungsdatum
            // 
            resources.ApplyResources(mTextBoxRechnungsdatum, "mTextBoxRechnungsdatum");
            mTextBoxRechnungsdatum.CanShrink = true;
            mTextBoxRechnungsdatum.DataField = "DtInvoiceDate";
            mTextBoxRechnungsdatum.Name = "mTextBoxRechnungsdatum";
            // 
            // mTextBoxOffen
            // 
            resources.ApplyResources(mTextBoxOffen, "mTextBoxOffen");
            mTextBoxOffen.DataField = "OffenPerStichtag";
            mTextBoxOffen.Name = "mTextBoxOffen";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(mTextBoxKunde, "mTextBoxKunde");
            mTextBoxKunde.CanShrink = true;
            mTextBoxKunde.DataField = "KundenName";
            mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxProjektNr
            // 
            resources.ApplyResources(mTextBoxProjektNr, "mTextBoxProjektNr");
            mTextBoxProjektNr.CanShrink = true;
            mTextBoxProjektNr.DataField = "ProjektNr";
            mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            mTextBoxProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mTextBoxFälligkeit
            // 
            resources.ApplyResources(mTextBoxFälligkeit, "mTextBoxFälligkeit");
            mTextBoxFälligkeit.CanShrink = true;
            mTextBoxFälligkeit.DataField = "_FälligAm";
            mTextBoxFälligkeit.Name = "mTextBoxFälligkeit";
            // 
            // mTextBoxAbgerechnetPer
            // 
            resources.ApplyResources(mTextBoxAbgerechnetPer, "mTextBoxAbgerechnetPer");
            mTextBoxAbgerechnetPer.CanShrink = true;
            mTextBoxAbgerechnetPer.DataField = "DtPerDate";
            mTextBoxAbgerechnetPer.Name = "mTextBoxAbgerechnetPer";
            // 
            // mTextBoxTotalInklMWST
            // 
            resources.ApplyResources(mTextBoxTotalInklMWST, "mTextBoxTotalInklMWST");
            mTextBoxTotalInklMWST.DataField = "DecAmount";
            mTextBoxTotalInklMWST.Name = "mTextBoxTotalInklMWST";
            // 
            // mTextBoxBezahlt
            // 
            resources.ApplyResources(mTextBoxBezahlt, "mTextBoxBezahlt");
            mTextBoxBezahlt.DataField = "BezahltPerStichtag";
            mTextBoxBezahlt.Name = "mTextBoxBezahlt";
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mLabelSpaltenüberschriftProjektNr
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftProjektNr, "mLabelSpaltenüberschriftProjektNr");
            mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
            mLabelSpaltenüberschriftProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mLabelSpaltenüberschriftFälligkeit
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftFälligkeit, "mLabelSpaltenüberschriftFälligkeit");
            mLabelSpaltenüberschriftFälligkeit.Name = "mLabelSpaltenüberschriftFälligkeit";
            // 
            // mLabelSpaltenüberschriftAbgerechnetPer
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftAbgerechnetPer, "mLabelSpaltenüberschriftAbgerechnetPer");
            mLabelSpaltenüberschriftAbgerechnetPer.Name = "mLabelSpaltenüberschriftAbgerechnetPer";
            // 
            // mLabelSpaltenüberschriftTotalInklMWST
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftTotalInklMWST, "mLabelSpaltenüberschriftTotalInklMWST");
            mLabelSpaltenüberschriftTotalInklMWST.Name = "mLabelSpaltenüberschriftTotalInklMWST";
            // 
            // mLabelSpaltenüberschriftBezahlt
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftBezahlt, "mLabelSpaltenüberschriftBezahlt");
            mLabelSpaltenüberschriftBezahlt.Name = "mLabelSpaltenüberschriftBezahlt";
            // 
            // mTextBoxBezahltTotal
            // 
            resources.ApplyResources(mTextBoxBezahltTotal, "mTextBoxBezahltTotal");
            mTextBoxBezahltTotal.DataField = "BezahltPerStichtag";
            mTextBoxBezahltTotal.Name = "mTextBoxBezahltTotal";
            mTextBoxBezahltTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxBezahltTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxTotalInklMWSTTotal
            // 
            resources.ApplyResources(mTextBoxTotalInklMWSTTotal, "mTextBoxTotalInklMWSTTotal");
            mTextBoxTotalInklMWSTTotal.DataField = "DecAmount";
            mTextBoxTotalInklMWSTTotal.Name = "mTextBoxTotalInklMWSTTotal";
            mTextBoxTotalInklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxTotalInklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(mKundenlogo, "mKundenlogo");
            mKundenlogo.ImageBytes = null;
            mKundenlogo.Name = "mKundenlogo";
            mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLinieGruppenFuss
            // 
            resources.ApplyResources(mLinieGruppenFuss, "mLinieGruppenFuss");
            mLinieGruppenFuss.LineWeight = 1F;
            mLinieGruppenFuss.Name = "mLinieGruppenFuss";
            mLinieGruppenFuss.X1 = 0F;
            mLinieGruppenFuss.X2 = 9.257088F;
            mLinieGruppenFuss.Y1 = 0.05196851F;
            mLinieGruppenFuss.Y2 = 0.05196851F;
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(mTextBoxWährung, "mTextBoxWährung");
            mTextBoxWährung.DataField = "Währungssymbol";
            mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // BerichtKopf
            // 
            BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
            {
                mKundenlogo,
                mLabelReportTitel,
                mLinieBerichtKopf,
                mLabelPerDatum,
                mTextBoxPerDatum,
                mLabelMandantbezeichnung,
                mTextBoxMandantbezeichnung
            });
            BerichtKopf.Height = 1.177083F;
            BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            SeitenKopf.Height = 0F;
            SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
            {
                mLinieSeitenFuss,
                mLabelFuss,
                mReportInfoFuss
            });
            SeitenFuss.Height = 0.273622F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
            {
                mTextBoxRechnungsNr,
                mTextBoxProjektName,
                mTextBoxRechnungsdatum,
                mTextBoxOffen,
                mTextBoxKunde,
                mTextBoxProjektNr,
                mTextBoxFälligkeit,
                mTextBoxAbgerechnetPer,
                mTextBoxTotalInklMWST,
                mTextBoxBezahlt
            });
            Detail.Height = 0.2624725F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
            {
                mLabelSpaltenüberschriftRechnungsNr,
                mLabelSpaltenüberschriftProjektName,
                mLabelSpaltenüberschriftRechnungsdatum,
                mLabelSpaltenüberschriftOffen,
                mLabelSpaltenüberschriftKunde,
                mLabelSpaltenüberschriftProjektNr,
                mLabelSpaltenüberschriftFälligkeit,
                mLabelSpaltenüberschriftAbgerechnetPer,
                mLabelSpaltenüberschriftTotalInklMWST,
                mLabelSpaltenüberschriftBezahlt,
                mLinieSpaltenüberschriften
            });
            GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            GruppenFussSpaltenüberschriften.Height = 0F;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfWährung
            // 
            GruppenKopfWährung.DataField = "Währungssymbol";
            GruppenKopfWährung.Height = 0F;
            GruppenKopfWährung.Name = "GruppenKopfWährung";
            GruppenKopfWährung.Visible = false;
            // 
            // GruppenFussWährung
            // 
            GruppenFussWährung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
            {
                mTextBoxWährung,
                mLabelTotal,
                mTextBoxOffenTotal,
                mTextBoxBezahltTotal,
                mTextBoxTotalInklMWSTTotal,
                mLinieGruppenFuss
            });
            GruppenFussWährung.Height = 0.3541667F;
            GruppenFussWährung.Name = "GruppenFussWährung";
            // 
            // B1073_Kontoauszug
            // 
            MasterReport = false;
            resources.ApplyResources(this, "$this");
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 9.457484F;
            Script = resources.GetString("$this.Script");
            Sections.Add(BerichtKopf);
            Sections.Add(SeitenKopf);
            Sections.Add(GruppenKopfSpaltenüberschriften);
            Sections.Add(GruppenKopfWährung);
            Sections.Add(Detail);
            Sections.Add(GruppenFussWährung);
            Sections.Add(GruppenFussSpaltenüberschriften);
            Sections.Add(SeitenFuss);
            Sections.Add(BerichtFuss);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelPerDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxPerDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftRechnungsNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftProjektName).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftRechnungsdatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftOffen).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOffenTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxRechnungsNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektName).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxRechnungsdatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOffen).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKunde).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFälligkeit).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAbgerechnetPer).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxTotalInklMWST).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBezahlt).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftKunde).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftProjektNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftFälligkeit).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAbgerechnetPer).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftTotalInklMWST).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBezahlt).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBezahltTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxTotalInklMWSTTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxWährung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMandantbezeichnung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMandantbezeichnung).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        #region BerichtsDaten-Klasse

        /// <summary>
        ///     Berichtsdaten Klasse
        /// </summary>
        public class BerichtsDaten : VMRechnung
        {
            #region Felder

            /// <summary>
            /// Kept alongside the base view model because the payment-based properties read the
            /// invoice's payments from it.
            /// </summary>
            private TInvoice mRechnung;

            #endregion

            #region Eigenschaften

            /// <summary>
            ///     Eigener Decorator
            /// </summary>
            public static BerichtDecorator BerichtDecorator;

            /// <summary>
            /// Cut-off date shared by all instances; ErzeugeBerichtsDaten sets it from the PerDatum
            /// criterion, and every row computes its paid and open amounts against it.
            /// </summary>
            public static DateTime AbgrenzungZahlungenPer;

            #endregion

            #region Konstruktoren

            /// <summary>
            /// The base view model gets the same invoice, so properties such as DecAmount and
            /// LInvoiceNo come from it.
            /// </summary>
            public BerichtsDaten(TInvoice pRechnung)
                : base(pRechnung)
            {
                mRechnung = pRechnung;
            }

            public TInvoice Rechnung => mRechnung;

            /// <summary>
            /// Exposes the row object itself as a property.
            /// </summary>
            public BerichtsDaten Instanz => this;

            #endregion

            #region Berechnete Eigenschaften

            /// <summary>
            /// Recomputed on every access, with no caching. It sums the payments whose date is at
            /// or before the cut-off, and the comparison includes the time of day: with a cut-off
            /// of today at midnight, a payment stamped later today is not counted.
            /// </summary>
            public decimal BezahltPerStichtag => mRechnung.Zahlungen().Where(x => x.DtDate <= AbgrenzungZahlungenPer).ToList().Sum(x => x.DecAmount);

            /// <summary>
            /// Invoice amount minus payments up to the cut-off: 1000 with 400 paid gives 600, and
            /// 1000 with 1200 paid gives -200.
            /// </summary>
            public decimal OffenPerStichtag => DecAmount - BezahltPerStichtag;

            #endregion
        }

        #endregion
    }
}
