/*
 * Builds a one-year ActiveReports section report with one row per employee: name, employment,
 * carry-over, and a time balance and vacation balance for each of the twelve months. The caller
 * first calls ErzeugeDecorator and then Initialisiere, because the event handlers and the
 * data-source setup all work through mDecorator. SetzeDatenquelle(Filterkriterien) reads the year,
 * adds a start date, an end date and a flag to the filter, and loads the employees with
 * BcMitarbeiter.Liefere. It wraps each employee in a Berichtsdaten row for that year and sorts the
 * rows by full name. The detail text boxes then bind to nested paths such as
 * "Januar.ZeitsaldoFormatiert". Record fetching is delegated to the decorator, ReportStart fills
 * the footer hints, and NoData cancels the run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report der die Saldis an Zeit und Ferien pro Monat anzeigt
    /// </summary>
    public class B0017_01_ZeitFeriensaldoProMonat : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Variablen

        /// <summary>
        /// Referenz auf sich selber (ActiveReports Bug: Class Reference is not set to an instance if an object)
        /// </summary>
        public B0017_01_ZeitFeriensaldoProMonat mReport;

        /// <summary>
        /// Assigned only in ErzeugeDecorator and null before that call. Initialisiere,
        /// ReInitialisiere, the event handlers and the Filterkriterien overload of SetzeDatenquelle
        /// all dereference it, so it must exist before any of them runs.
        /// </summary>
        private BerichtDecorator mDecorator;

        #region Werksteuerung

        /// <summary>
        /// One detail row is printed per Berichtsdaten element in DataSource. It holds 27 bound
        /// text boxes: name, employment, carry-over, and a time cell and a vacation cell for each
        /// of the 12 months.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienJanuar;
        /// <summary>
        /// Holds all column heading labels. InitializeComponent sets RepeatStyle to
        /// OnPageIncludeNoDetail so the headings are repeated on every page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Holds the three hint text boxes and their label. BerichtEreignis_ReportStart finds these
        /// controls by section name and control name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitJanuar;
        /// <summary>
        /// Left without a DataField. Its text is built at report start from the daily target time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnstellung;
        /// <summary>
        /// Bound to the first-day-of-year employment text. Its Tag only stores alternative field
        /// names as text, and nothing in this class reads it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweise;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAngezeigteMitarbeiter;
        /// <summary>
        /// Bound to ÜbertragVorjahrFormatiert, the carry-over column that sits before the twelve
        /// month columns.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftÜbertrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJanuar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJanuarZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJanuarFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFebruar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFebruarZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFebruarFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMärz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMärzZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMärzFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftApril;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAprilZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAprilFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMai;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMaiZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMaiFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuni;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuniZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuniFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuli;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuliZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftJuliFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAugust;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAugustZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAugustFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSeptember;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSeptemberZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSeptemberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOktober;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOktoberZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOktoberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNovember;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNovemberZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNovemberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDezember;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDezemberZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDezemberFerien;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienFebruar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitFebruar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienMärz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitMärz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienApril;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitApril;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienMai;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitMai;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienJuni;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitJuni;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienJuli;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitJuli;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienAugust;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitAugust;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienSeptember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitSeptember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienOktober;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitOktober;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienNovember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNovember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienDezember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitDezember;
        /// <summary>
        /// Has no DataField. Its text at report start contains the reference date used for
        /// employment.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAnstellung;
        #endregion
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor für den Berichtsaufruf
        /// </summary>
        public B0017_01_ZeitFeriensaldoProMonat()
        {
            // Must run first so that every control and section exists before any property or event
            // touches them.
            InitializeComponent();

            // Set only after InitializeComponent has finished, so the field is non-null once
            // construction completes.
            mReport = this;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Symbol für den Bericht
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_16;
            }
        }

        /// <summary>
        /// Symbol für den Bericht
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Zeigt an, ob man die Berichtsdaten direkt nach Excel exportieren kann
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
            throw new NotImplementedException();
        }

        /// <summary>
        /// decorator des berichts
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                // Returns null until ErzeugeDecorator has been called.
                return mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den Decorator mit Hilfe der BerichtsDefinition und des Kontext
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pBerichtsDefinition">Berichtsdefinition (Kopf) laut Datenbank</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Every call builds a new decorator and replaces the previous one, which drops its
            // filter criteria and current record. The same instance is returned so the caller can
            // configure it.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht mit den Daten aus dem Decorator
        /// Die Variablen 
        /// mDecorator
        /// </summary>
        public void Initialisiere()
        {
            // Enforces the call order: ErzeugeDecorator must come before Initialisiere, otherwise
            // a plain Exception is raised here.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Passes the report itself so the decorator can work on this instance.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Macht eine Reinitialisierung des Berichts
        /// </summary>
        public void ReInitialisiere()
        {
            // There is no null check here, so this relies on ErzeugeDecorator having been called
            // before.
            mDecorator.Reinitialisiere();
        }
        #endregion

        #region Berichts-Ereignisse

        /// <summary>
        /// Ereignismethode die beim Start des Berichtes ausgeführt wird
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears any record left over from a previous run before fetching starts.
            mDecorator.AktuellerDatensatz = null;

            // Target seconds per working day at 100 percent employment. For example, 8 h 24 min
            // gives 30240, which KonvertiereSekundenInString turns into the text placed in the
            // vacation hint.
            long lSekundenJeArbeitstag = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mDecorator.Kontext);

            //wichtiger Hinweis im Berichtsfuss
            string lHinweisFerien = string.Format(Properties.Strings.B0013_01HinweisFerien, mDecorator.KonvertiereSekundenInString(lSekundenJeArbeitstag));
            // Controls are addressed through their Name strings, which InitializeComponent sets to
            // the same text as the field names. A renamed Name there must stay consistent for this
            // lookup to work.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisFerien.Name, lHinweisFerien);


            // Uses the static helper of B0001_MitarbeiterPräsenzzeit with the same filter
            // criteria, so this hint shows that helper's reference date. ToShortDateString formats
            // it in the current culture.
            DateTime lStichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mDecorator.Filterkriterien);
            string lHinweisAnstellung = string.Format(Properties.Strings.B0013_01HinweisAnstellung, lStichtag.ToShortDateString());
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAnstellung.Name, lHinweisAnstellung);

            // This third hint is a fixed resource text with no placeholders.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAngezeigteMitarbeiter.Name, Properties.Strings.B0013_01HinweisAngezeigteMitarbeiter);
        }

        /// <summary>
        /// Ereignismethode zum Format des Seitenkopfes (wird beim Start aufgerufen)
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Ereignismethode um ein einzelnes Feld im Bericht zu befüllen
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            Berichtsdaten lBerichtsdaten = (Berichtsdaten)mDecorator.AktuellerDatensatz;
        }

        /// <summary>
        /// Ereignismethode um den Seitenfuss zu formatieren
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Holt die Daten des Berichts
        /// </summary>
        /// <param name="pEOF"></param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Stepping through the records is left entirely to the decorator; this handler only
            // forwards the EOF flag.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Ereignismethode, wenn keine Daten im Bericht sind
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Stops report processing when the data source has no rows, for example when the
            // employee query for the year returned nobody.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Daten laden

        /// <summary>
        /// Zeigt an ob mit den uebergebenen Filterkriterien der Bericht angezeigt werden kann
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Returns true for every filter set, including one without a year criterion.
            var mPruefungOk = true;
            return mPruefungOk;
        }

        /// <summary>
        /// Zeigt an ob der angemeldete Benutzer die Rechte hat den Bericht aufgrund der übergebenen Filterkriterien anzuzeigen.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access for any filter set; no user rights are checked here.
            var mPruefungOk = true;

            return mPruefungOk;
        }
        #endregion

        #region Datenquelle

        /// <summary>
        /// The getter casts DataSource to IList&lt;Berichtsdaten&gt;, which matches the sorted list
        /// that the private SetzeDatenquelle assigns.
        /// </summary>
        public IList DatenQuelle
        {
            get { return (IList)(IList<Berichtsdaten>)this.DataSource; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Assigns the element directly as DataSource, without the per-year Berichtsdaten wrapping
        /// the other overloads do.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// The elements must be TEmployee, since the cast to IList&lt;TEmployee&gt; fails at run
        /// time for other element types. The list is copied into a new List before wrapping.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            var lMitarbeiterListe = new List<TEmployee>((IList<TEmployee>)pElemente);

            // Requires that a Jahr criterion is already present on the decorator's filter, because
            // the indexer is read without a check. Zahl is truncated to int by the cast.
            int jahr = (int)Decorator.Filterkriterien[FilterkriteriumArt.Jahr].Zahl;
            SetzeDatenquelle(lMitarbeiterListe, jahr);
        }
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The additions below all go through mDecorator.Filterkriterien after this assignment.
            mDecorator.Filterkriterien = pFilterkriterien;

            int jahr = (int)Decorator.Filterkriterien[FilterkriteriumArt.Jahr].Zahl;

            // For Jahr = Y the range runs from 1 January of Y to 31 December of Y. Both values
            // have no time part.
            DateTime lStartdatumZaehlperiodeGross = new DateTime(jahr, 1, 1);
            DateTime lEnddatumZaehlperiodeGross = new DateTime(jahr, 12, 31);

            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Startdatum, new Filterkriterium(lStartdatumZaehlperiodeGross));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Enddatum, new Filterkriterium(lEnddatumZaehlperiodeGross));

            // Adds a boolean criterion set to true, so it is part of the filter passed to
            // BcMitarbeiter.Liefere.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.AuchZeitfilterSaldierungsmitarbeiterNichtVorhanden, new Filterkriterium(true));


            // Runs the employee query with the year range and flag just added.
            var lMitarbeiterListe = BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

            SetzeDatenquelle(lMitarbeiterListe, jahr);
        }

        /// <summary>
        /// Both public overloads end here with the year they resolved. An empty employee list gives
        /// an empty DataSource, which leads to BerichtEreignis_NoData.
        /// </summary>
        private void SetzeDatenquelle(List<TEmployee> pMitarbeiterListe, int pJahr)
        {
            var lDatenquelle = new List<Berichtsdaten>();

            foreach (var lMitarbeiter in pMitarbeiterListe)
            {
                // Each row gets the decorator and the year so it can compute its own monthly
                // balances.
                lDatenquelle.Add(new Berichtsdaten(lMitarbeiter, mDecorator, pJahr));
            }

            // OrderBy is stable, so employees with equal full names keep the order the query
            // returned them in. The sorted copy, not lDatenquelle, becomes the data source.
            var lSortierteDatenquelle = lDatenquelle.OrderBy(x => x.Mitarbeiter.GanzerName).ToList();
            this.DataSource = lSortierteDatenquelle;

        }
        #endregion
        
        #region Parametrisierung

        /// <summary>
        /// Zeigt an ob der Bericht fuer den Uebergebenen Objekt-Typ aufrufbar ist
        /// </summary>
        /// <param name="pObjektTyp">Typ</param>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // The report is never offered for any object type.
            return false;
        }

        /// <summary>
        /// No preview is offered for this report.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// zeigt an, ob das Layout importiert und exportiert werden kann
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Zeigt an, ob die Datenquelle von einem anderen Bericht bezogen wird, entweder als DataSource oder per Aufruf (Hauptbericht/UnterberichtLayout
        /// </summary>
        public bool IstHauptbericht
        {
            // Marks this report as not being a main report.
            get { return false; }
        }

        /// <summary>
        /// Typ der Datenquelle
        /// </summary>
        public System.Type DatenquelleTyp
        {
            // The DataSource holds Berichtsdaten wrappers, while DatenquelleTypBasis below names
            // TEmployee, the element type the generic SetzeDatenquelle expects.
            get { return typeof(Berichtsdaten); }
        }

        public System.Type DatenquelleTypBasis
        {
            get { return typeof(TEmployee); }
        }

        /// <summary>
        /// Zeigt den Bericht über die UserControlBerichtVorschau an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Forwards with a new, empty filter set, so both overloads end in the same info
            // message.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht über die UserControlBerichtVorschau an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows an info message from the resources and does not run the report. Neither the
            // preview window nor the filter is used.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }
        #endregion

        #region Berechtigungen
        /// <summary>
        /// Zeigt an ob im Client der Bericht für den jeweiligen Programmvariante angezeigt werden soll.
        /// </summary>
        /// <remarks>Dies die Anzeige hier im Client,  ob der Mensch drauf klicken kann. Ausserhalb des Client (z.B. der Mobileclient) gelten Berechtigung anderst</remarks>
        public bool IstFürProgammVarianteVerfügbar
        {
            // The report is shown for every program variant.
            get { return true; }
        }

        /// <summary>
        /// Zeigt an, ob der im Client angemeldete Benutzer die Berechtigung hat, den Bericht anzuzeigen.
        /// </summary>
        /// <remarks>Ob ein bestimmter Client die Berechtigung hat indem er diesen Bericht anzeigen kann, hängt natürlich auch von IstFürProgammVarianteVerfügbar ab.</remarks>
        public bool HatBenutzerGenügendRechte
        {
            // Every signed-in user is treated as having enough rights.
            get { return true; }
        }

        /// <summary>
        /// Der Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            // default(BerichtTyp.Konstanten) is the enum's zero value, so the type is built from
            // that member.
            get { return new BerichtTyp(default(BerichtTyp.Konstanten)); }
        }

        /// <summary>
        /// Zeigt an ob dieser Bericht vom Benutzer veränderbar ist (#2867)
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }

        /// <summary>
        /// Empty handler: the report header needs no formatting.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Empty handler: the report footer needs no formatting.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        #endregion

        #region IBericht

        void IBericht.Run()
        {
            // The explicit interface implementation forwards to SectionReport.Run.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // Passes syncDocument through unchanged to SectionReport.Run.
            base.Run(syncDocument);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Adds nothing beyond the base Dispose; the controls are released through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls and applies their layout and texts from the resource file. It binds
        /// the detail boxes by DataField paths that must match Berichtsdaten property names, so
        /// renaming a property breaks its cell. Sections are added as heading group, detail and
        /// hint group, the page is A4 landscape, and the report script is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0017_01_ZeitFeriensaldoProMonat));
            this.mTextBoxFerienJanuar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitJanuar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisFerien = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelHinweise = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisAngezeigteMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftÜbertrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxÜbertrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftJanuar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJanuarZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJanuarFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFebruar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFebruarZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFebruarFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMärz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMärzZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMärzFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftApril = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAprilZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAprilFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMai = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMaiZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMaiFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJuni = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJuniZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJuniFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJuli = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJuliZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftJuliFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAugust = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAugustZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAugustFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSeptember = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSeptemberZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSeptemberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOktober = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOktoberZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOktoberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftNovember = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftNovemberZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftNovemberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDezember = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDezemberZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDezemberFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFerienFebruar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitFebruar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienMärz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitMärz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienApril = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitApril = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienMai = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitMai = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienJuni = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitJuni = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienJuli = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitJuli = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienAugust = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitAugust = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienSeptember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitSeptember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienOktober = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitOktober = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienNovember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNovember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienDezember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitDezember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJanuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitJanuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftÜbertrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJanuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJanuarZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJanuarFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFebruar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFebruarZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFebruarFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMärz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMärzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMärzFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAprilZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAprilFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaiZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaiFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuniZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuniFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuliZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuliFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAugustZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAugustFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSeptemberZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSeptemberFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOktober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOktoberZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOktoberFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNovemberZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNovemberFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDezember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDezemberZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDezemberFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienFebruar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitFebruar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMärz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitMärz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitMai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitJuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJuli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitJuli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienSeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienOktober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitOktober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienDezember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitDezember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxFerienJanuar
            // 
            this.mTextBoxFerienJanuar.CanShrink = true;
            this.mTextBoxFerienJanuar.DataField = "Januar.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienJanuar, "mTextBoxFerienJanuar");
            this.mTextBoxFerienJanuar.Name = "mTextBoxFerienJanuar";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "Mitarbeiter.GanzerName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxZeitJanuar
            // 
            this.mTextBoxZeitJanuar.CanShrink = true;
            this.mTextBoxZeitJanuar.DataField = "Januar.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitJanuar, "mTextBoxZeitJanuar");
            this.mTextBoxZeitJanuar.Name = "mTextBoxZeitJanuar";
            // 
            // mTextBoxAnstellung
            // 
            this.mTextBoxAnstellung.CanShrink = true;
            this.mTextBoxAnstellung.DataField = "AnstellungErsterTagImJahrFormatiert";
            resources.ApplyResources(this.mTextBoxAnstellung, "mTextBoxAnstellung");
            this.mTextBoxAnstellung.Name = "mTextBoxAnstellung";
            this.mTextBoxAnstellung.Tag = "DataField = \"AnstellungLetzterTagImJahrFormatiert\" oder \"AnstellungAktuellFormatiert\"";
            // 
            // mLabelSpaltenüberschriftName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftName, "mLabelSpaltenüberschriftName");
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            // 
            // mLabelSpaltenüberschriftAnstellung
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAnstellung, "mLabelSpaltenüberschriftAnstellung");
            this.mLabelSpaltenüberschriftAnstellung.Name = "mLabelSpaltenüberschriftAnstellung";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            // 
            // mLabelSpaltenüberschriftFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFerien, "mLabelSpaltenüberschriftFerien");
            this.mLabelSpaltenüberschriftFerien.Name = "mLabelSpaltenüberschriftFerien";
            // 
            // mTextBoxHinweisFerien
            // 
            this.mTextBoxHinweisFerien.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisFerien, "mTextBoxHinweisFerien");
            this.mTextBoxHinweisFerien.Name = "mTextBoxHinweisFerien";
            // 
            // mLabelHinweise
            // 
            resources.ApplyResources(this.mLabelHinweise, "mLabelHinweise");
            this.mLabelHinweise.Name = "mLabelHinweise";
            // 
            // mTextBoxHinweisAngezeigteMitarbeiter
            // 
            this.mTextBoxHinweisAngezeigteMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisAngezeigteMitarbeiter, "mTextBoxHinweisAngezeigteMitarbeiter");
            this.mTextBoxHinweisAngezeigteMitarbeiter.Name = "mTextBoxHinweisAngezeigteMitarbeiter";
            // 
            // mLabelSpaltenüberschriftÜbertrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftÜbertrag, "mLabelSpaltenüberschriftÜbertrag");
            this.mLabelSpaltenüberschriftÜbertrag.Name = "mLabelSpaltenüberschriftÜbertrag";
            // 
            // mTextBoxÜbertrag
            // 
            this.mTextBoxÜbertrag.CanShrink = true;
            this.mTextBoxÜbertrag.DataField = "ÜbertragVorjahrFormatiert";
            resources.ApplyResources(this.mTextBoxÜbertrag, "mTextBoxÜbertrag");
            this.mTextBoxÜbertrag.Name = "mTextBoxÜbertrag";
            // 
            // mLabelSpaltenüberschriftJanuar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJanuar, "mLabelSpaltenüberschriftJanuar");
            this.mLabelSpaltenüberschriftJanuar.Name = "mLabelSpaltenüberschriftJanuar";
            // 
            // mLabelSpaltenüberschriftJanuarZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJanuarZeit, "mLabelSpaltenüberschriftJanuarZeit");
            this.mLabelSpaltenüberschriftJanuarZeit.Name = "mLabelSpaltenüberschriftJanuarZeit";
            // 
            // mLabelSpaltenüberschriftJanuarFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJanuarFerien, "mLabelSpaltenüberschriftJanuarFerien");
            this.mLabelSpaltenüberschriftJanuarFerien.Name = "mLabelSpaltenüberschriftJanuarFerien";
            // 
            // mLabelSpaltenüberschriftFebruar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFebruar, "mLabelSpaltenüberschriftFebruar");
            this.mLabelSpaltenüberschriftFebruar.Name = "mLabelSpaltenüberschriftFebruar";
            // 
            // mLabelSpaltenüberschriftFebruarZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFebruarZeit, "mLabelSpaltenüberschriftFebruarZeit");
            this.mLabelSpaltenüberschriftFebruarZeit.Name = "mLabelSpaltenüberschriftFebruarZeit";
            // 
            // mLabelSpaltenüberschriftFebruarFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFebruarFerien, "mLabelSpaltenüberschriftFebruarFerien");
            this.mLabelSpaltenüberschriftFebruarFerien.Name = "mLabelSpaltenüberschriftFebruarFerien";
            // 
            // mLabelSpaltenüberschriftMärz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMärz, "mLabelSpaltenüberschriftMärz");
            this.mLabelSpaltenüberschriftMärz.Name = "mLabelSpaltenüberschriftMärz";
            // 
            // mLabelSpaltenüberschriftMärzZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMärzZeit, "mLabelSpaltenüberschriftMärzZeit");
            this.mLabelSpaltenüberschriftMärzZeit.Name = "mLabelSpaltenüberschriftMärzZeit";
            // 
            // mLabelSpaltenüberschriftMärzFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMärzFerien, "mLabelSpaltenüberschriftMärzFerien");
            this.mLabelSpaltenüberschriftMärzFerien.Name = "mLabelSpaltenüberschriftMärzFerien";
            // 
            // mLabelSpaltenüberschriftApril
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftApril, "mLabelSpaltenüberschriftApril");
            this.mLabelSpaltenüberschriftApril.Name = "mLabelSpaltenüberschriftApril";
            // 
            // mLabelSpaltenüberschriftAprilZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAprilZeit, "mLabelSpaltenüberschriftAprilZeit");
            this.mLabelSpaltenüberschriftAprilZeit.Name = "mLabelSpaltenüberschriftAprilZeit";
            // 
            // mLabelSpaltenüberschriftAprilFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAprilFerien, "mLabelSpaltenüberschriftAprilFerien");
            this.mLabelSpaltenüberschriftAprilFerien.Name = "mLabelSpaltenüberschriftAprilFerien";
            // 
            // mLabelSpaltenüberschriftMai
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMai, "mLabelSpaltenüberschriftMai");
            this.mLabelSpaltenüberschriftMai.Name = "mLabelSpaltenüberschriftMai";
            // 
            // mLabelSpaltenüberschriftMaiZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMaiZeit, "mLabelSpaltenüberschriftMaiZeit");
            this.mLabelSpaltenüberschriftMaiZeit.Name = "mLabelSpaltenüberschriftMaiZeit";
            // 
            // mLabelSpaltenüberschriftMaiFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMaiFerien, "mLabelSpaltenüberschriftMaiFerien");
            this.mLabelSpaltenüberschriftMaiFerien.Name = "mLabelSpaltenüberschriftMaiFerien";
            // 
            // mLabelSpaltenüberschriftJuni
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJuni, "mLabelSpaltenüberschriftJuni");
            this.mLabelSpaltenüberschriftJuni.Name = "mLabelSpaltenüberschriftJuni";
            // 
            // mLabelSpaltenüberschriftJuniZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJuniZeit, "mLabelSpaltenüberschriftJuniZeit");
            this.mLabelSpaltenüberschriftJuniZeit.Name = "mLabelSpaltenüberschriftJuniZeit";
            // 
            // mLabelSpaltenüberschriftJuniFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJuniFerien, "mLabelSpaltenüberschriftJuniFerien");
            this.mLabelSpaltenüberschriftJuniFerien.Name = "mLabelSpaltenüberschriftJuniFerien";
            // 
            // mLabelSpaltenüberschriftJuli
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJuli, "mLabelSpaltenüberschriftJuli");
            this.mLabelSpaltenüberschriftJuli.Name = "mLabelSpaltenüberschriftJuli";
            // 
            // mLabelSpaltenüberschriftJuliZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJuliZeit, "mLabelSpaltenüberschriftJuliZeit");
            this.mLabelSpaltenüberschriftJuliZeit.Name = "mLabelSpaltenüberschriftJuliZeit";
            // 
            // mLabelSpaltenüberschriftJuliFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftJuliFerien, "mLabelSpaltenüberschriftJuliFerien");
            this.mLabelSpaltenüberschriftJuliFerien.Name = "mLabelSpaltenüberschriftJuliFerien";
            // 
            // mLabelSpaltenüberschriftAugust
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAugust, "mLabelSpaltenüberschriftAugust");
            this.mLabelSpaltenüberschriftAugust.Name = "mLabelSpaltenüberschriftAugust";
            // 
            // mLabelSpaltenüberschriftAugustZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAugustZeit, "mLabelSpaltenüberschriftAugustZeit");
            this.mLabelSpaltenüberschriftAugustZeit.Name = "mLabelSpaltenüberschriftAugustZeit";
            // 
            // mLabelSpaltenüberschriftAugustFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAugustFerien, "mLabelSpaltenüberschriftAugustFerien");
            this.mLabelSpaltenüberschriftAugustFerien.Name = "mLabelSpaltenüberschriftAugustFerien";
            // 
            // mLabelSpaltenüberschriftSeptember
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSeptember, "mLabelSpaltenüberschriftSeptember");
            this.mLabelSpaltenüberschriftSeptember.Name = "mLabelSpaltenüberschriftSeptember";
            // 
            // mLabelSpaltenüberschriftSeptemberZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSeptemberZeit, "mLabelSpaltenüberschriftSeptemberZeit");
            this.mLabelSpaltenüberschriftSeptemberZeit.Name = "mLabelSpaltenüberschriftSeptemberZeit";
            // 
            // mLabelSpaltenüberschriftSeptemberFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSeptemberFerien, "mLabelSpaltenüberschriftSeptemberFerien");
            this.mLabelSpaltenüberschriftSeptemberFerien.Name = "mLabelSpaltenüberschriftSeptemberFerien";
            // 
            // mLabelSpaltenüberschriftOktober
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOktober, "mLabelSpaltenüberschriftOktober");
            this.mLabelSpaltenüberschriftOktober.Name = "mLabelSpaltenüberschriftOktober";
            // 
            // mLabelSpaltenüberschriftOktoberZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOktoberZeit, "mLabelSpaltenüberschriftOktoberZeit");
            this.mLabelSpaltenüberschriftOktoberZeit.Name = "mLabelSpaltenüberschriftOktoberZeit";
            // 
            // mLabelSpaltenüberschriftOktoberFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOktoberFerien, "mLabelSpaltenüberschriftOktoberFerien");
            this.mLabelSpaltenüberschriftOktoberFerien.Name = "mLabelSpaltenüberschriftOktoberFerien";
            // 
            // mLabelSpaltenüberschriftNovember
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftNovember, "mLabelSpaltenüberschriftNovember");
            this.mLabelSpaltenüberschriftNovember.Name = "mLabelSpaltenüberschriftNovember";
            // 
            // mLabelSpaltenüberschriftNovemberZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftNovemberZeit, "mLabelSpaltenüberschriftNovemberZeit");
            this.mLabelSpaltenüberschriftNovemberZeit.Name = "mLabelSpaltenüberschriftNovemberZeit";
            // 
            // mLabelSpaltenüberschriftNovemberFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftNovemberFerien, "mLabelSpaltenüberschriftNovemberFerien");
            this.mLabelSpaltenüberschriftNovemberFerien.Name = "mLabelSpaltenüberschriftNovemberFerien";
            // 
            // mLabelSpaltenüberschriftDezember
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDezember, "mLabelSpaltenüberschriftDezember");
            this.mLabelSpaltenüberschriftDezember.Name = "mLabelSpaltenüberschriftDezember";
            // 
            // mLabelSpaltenüberschriftDezemberZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDezemberZeit, "mLabelSpaltenüberschriftDezemberZeit");
            this.mLabelSpaltenüberschriftDezemberZeit.Name = "mLabelSpaltenüberschriftDezemberZeit";
            // 
            // mLabelSpaltenüberschriftDezemberFerien
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDezemberFerien, "mLabelSpaltenüberschriftDezemberFerien");
            this.mLabelSpaltenüberschriftDezemberFerien.Name = "mLabelSpaltenüberschriftDezemberFerien";
            // 
            // mTextBoxFerienFebruar
            // 
            this.mTextBoxFerienFebruar.CanShrink = true;
            this.mTextBoxFerienFebruar.DataField = "Februar.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienFebruar, "mTextBoxFerienFebruar");
            this.mTextBoxFerienFebruar.Name = "mTextBoxFerienFebruar";
            // 
            // mTextBoxZeitFebruar
            // 
            this.mTextBoxZeitFebruar.CanShrink = true;
            this.mTextBoxZeitFebruar.DataField = "Februar.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitFebruar, "mTextBoxZeitFebruar");
            this.mTextBoxZeitFebruar.Name = "mTextBoxZeitFebruar";
            // 
            // mTextBoxFerienMärz
            // 
            this.mTextBoxFerienMärz.CanShrink = true;
            this.mTextBoxFerienMärz.DataField = "März.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienMärz, "mTextBoxFerienMärz");
            this.mTextBoxFerienMärz.Name = "mTextBoxFerienMärz";
            // 
            // mTextBoxZeitMärz
            // 
            this.mTextBoxZeitMärz.CanShrink = true;
            this.mTextBoxZeitMärz.DataField = "März.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitMärz, "mTextBoxZeitMärz");
            this.mTextBoxZeitMärz.Name = "mTextBoxZeitMärz";
            // 
            // mTextBoxFerienApril
            // 
            this.mTextBoxFerienApril.CanShrink = true;
            this.mTextBoxFerienApril.DataField = "April.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienApril, "mTextBoxFerienApril");
            this.mTextBoxFerienApril.Name = "mTextBoxFerienApril";
            // 
            // mTextBoxZeitApril
            // 
            this.mTextBoxZeitApril.CanShrink = true;
            this.mTextBoxZeitApril.DataField = "April.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitApril, "mTextBoxZeitApril");
            this.mTextBoxZeitApril.Name = "mTextBoxZeitApril";
            // 
            // mTextBoxFerienMai
            // 
            this.mTextBoxFerienMai.CanShrink = true;
            this.mTextBoxFerienMai.DataField = "Mai.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienMai, "mTextBoxFerienMai");
            this.mTextBoxFerienMai.Name = "mTextBoxFerienMai";
            // 
            // mTextBoxZeitMai
            // 
            this.mTextBoxZeitMai.CanShrink = true;
            this.mTextBoxZeitMai.DataField = "Mai.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitMai, "mTextBoxZeitMai");
            this.mTextBoxZeitMai.Name = "mTextBoxZeitMai";
            // 
            // mTextBoxFerienJuni
            // 
            this.mTextBoxFerienJuni.CanShrink = true;
            this.mTextBoxFerienJuni.DataField = "Juni.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienJuni, "mTextBoxFerienJuni");
            this.mTextBoxFerienJuni.Name = "mTextBoxFerienJuni";
            // 
            // mTextBoxZeitJuni
            // 
            this.mTextBoxZeitJuni.CanShrink = true;
            this.mTextBoxZeitJuni.DataField = "Juni.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitJuni, "mTextBoxZeitJuni");
            this.mTextBoxZeitJuni.Name = "mTextBoxZeitJuni";
            // 
            // mTextBoxFerienJuli
            // 
            this.mTextBoxFerienJuli.CanShrink = true;
            this.mTextBoxFerienJuli.DataField = "Juli.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienJuli, "mTextBoxFerienJuli");
            this.mTextBoxFerienJuli.Name = "mTextBoxFerienJuli";
            // 
            // mTextBoxZeitJuli
            // 
            this.mTextBoxZeitJuli.CanShrink = true;
            this.mTextBoxZeitJuli.DataField = "Juli.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitJuli, "mTextBoxZeitJuli");
            this.mTextBoxZeitJuli.Name = "mTextBoxZeitJuli";
            // 
            // mTextBoxFerienAugust
            // 
            this.mTextBoxFerienAugust.CanShrink = true;
            this.mTextBoxFerienAugust.DataField = "August.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienAugust, "mTextBoxFerienAugust");
            this.mTextBoxFerienAugust.Name = "mTextBoxFerienAugust";
            // 
            // mTextBoxZeitAugust
            // 
            this.mTextBoxZeitAugust.CanShrink = true;
            this.mTextBoxZeitAugust.DataField = "August.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitAugust, "mTextBoxZeitAugust");
            this.mTextBoxZeitAugust.Name = "mTextBoxZeitAugust";
            // 
            // mTextBoxFerienSeptember
            // 
            this.mTextBoxFerienSeptember.CanShrink = true;
            this.mTextBoxFerienSeptember.DataField = "September.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienSeptember, "mTextBoxFerienSeptember");
            this.mTextBoxFerienSeptember.Name = "mTextBoxFerienSeptember";
            // 
            // mTextBoxZeitSeptember
            // 
            this.mTextBoxZeitSeptember.CanShrink = true;
            this.mTextBoxZeitSeptember.DataField = "September.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitSeptember, "mTextBoxZeitSeptember");
            this.mTextBoxZeitSeptember.Name = "mTextBoxZeitSeptember";
            // 
            // mTextBoxFerienOktober
            // 
            this.mTextBoxFerienOktober.CanShrink = true;
            this.mTextBoxFerienOktober.DataField = "Oktober.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienOktober, "mTextBoxFerienOktober");
            this.mTextBoxFerienOktober.Name = "mTextBoxFerienOktober";
            // 
            // mTextBoxZeitOktober
            // 
            this.mTextBoxZeitOktober.CanShrink = true;
            this.mTextBoxZeitOktober.DataField = "Oktober.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitOktober, "mTextBoxZeitOktober");
            this.mTextBoxZeitOktober.Name = "mTextBoxZeitOktober";
            // 
            // mTextBoxFerienNovember
            // 
            this.mTextBoxFerienNovember.CanShrink = true;
            this.mTextBoxFerienNovember.DataField = "November.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienNovember, "mTextBoxFerienNovember");
            this.mTextBoxFerienNovember.Name = "mTextBoxFerienNovember";
            // 
            // mTextBoxZeitNovember
            // 
            this.mTextBoxZeitNovember.CanShrink = true;
            this.mTextBoxZeitNovember.DataField = "November.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitNovember, "mTextBoxZeitNovember");
            this.mTextBoxZeitNovember.Name = "mTextBoxZeitNovember";
            // 
            // mTextBoxFerienDezember
            // 
            this.mTextBoxFerienDezember.CanShrink = true;
            this.mTextBoxFerienDezember.DataField = "Dezember.FeriensaldoFormatiert";
            resources.ApplyResources(this.mTextBoxFerienDezember, "mTextBoxFerienDezember");
            this.mTextBoxFerienDezember.Name = "mTextBoxFerienDezember";
            // 
            // mTextBoxZeitDezember
            // 
            this.mTextBoxZeitDezember.CanShrink = true;
            this.mTextBoxZeitDezember.DataField = "Dezember.ZeitsaldoFormatiert";
            resources.ApplyResources(this.mTextBoxZeitDezember, "mTextBoxZeitDezember");
            this.mTextBoxZeitDezember.Name = "mTextBoxZeitDezember";
            // 
            // mTextBoxHinweisAnstellung
            // 
            this.mTextBoxHinweisAnstellung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisAnstellung, "mTextBoxHinweisAnstellung");
            this.mTextBoxHinweisAnstellung.Name = "mTextBoxHinweisAnstellung";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxFerienJanuar,
            this.mTextBoxMitarbeiter,
            this.mTextBoxZeitJanuar,
            this.mTextBoxAnstellung,
            this.mTextBoxÜbertrag,
            this.mTextBoxFerienFebruar,
            this.mTextBoxZeitFebruar,
            this.mTextBoxFerienMärz,
            this.mTextBoxZeitMärz,
            this.mTextBoxFerienApril,
            this.mTextBoxZeitApril,
            this.mTextBoxFerienMai,
            this.mTextBoxZeitMai,
            this.mTextBoxFerienJuni,
            this.mTextBoxZeitJuni,
            this.mTextBoxFerienJuli,
            this.mTextBoxZeitJuli,
            this.mTextBoxFerienAugust,
            this.mTextBoxZeitAugust,
            this.mTextBoxFerienSeptember,
            this.mTextBoxZeitSeptember,
            this.mTextBoxFerienOktober,
            this.mTextBoxZeitOktober,
            this.mTextBoxFerienNovember,
            this.mTextBoxZeitNovember,
            this.mTextBoxFerienDezember,
            this.mTextBoxZeitDezember});
            this.Detail.Height = 0.2666667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftAnstellung,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftFerien,
            this.mLabelSpaltenüberschriftÜbertrag,
            this.mLabelSpaltenüberschriftJanuar,
            this.mLabelSpaltenüberschriftJanuarZeit,
            this.mLabelSpaltenüberschriftJanuarFerien,
            this.mLabelSpaltenüberschriftFebruar,
            this.mLabelSpaltenüberschriftFebruarZeit,
            this.mLabelSpaltenüberschriftFebruarFerien,
            this.mLabelSpaltenüberschriftMärz,
            this.mLabelSpaltenüberschriftMärzZeit,
            this.mLabelSpaltenüberschriftMärzFerien,
            this.mLabelSpaltenüberschriftApril,
            this.mLabelSpaltenüberschriftAprilZeit,
            this.mLabelSpaltenüberschriftAprilFerien,
            this.mLabelSpaltenüberschriftMai,
            this.mLabelSpaltenüberschriftMaiZeit,
            this.mLabelSpaltenüberschriftMaiFerien,
            this.mLabelSpaltenüberschriftJuni,
            this.mLabelSpaltenüberschriftJuniZeit,
            this.mLabelSpaltenüberschriftJuniFerien,
            this.mLabelSpaltenüberschriftJuli,
            this.mLabelSpaltenüberschriftJuliZeit,
            this.mLabelSpaltenüberschriftJuliFerien,
            this.mLabelSpaltenüberschriftAugust,
            this.mLabelSpaltenüberschriftAugustZeit,
            this.mLabelSpaltenüberschriftAugustFerien,
            this.mLabelSpaltenüberschriftSeptember,
            this.mLabelSpaltenüberschriftSeptemberZeit,
            this.mLabelSpaltenüberschriftSeptemberFerien,
            this.mLabelSpaltenüberschriftOktober,
            this.mLabelSpaltenüberschriftOktoberZeit,
            this.mLabelSpaltenüberschriftOktoberFerien,
            this.mLabelSpaltenüberschriftNovember,
            this.mLabelSpaltenüberschriftNovemberZeit,
            this.mLabelSpaltenüberschriftNovemberFerien,
            this.mLabelSpaltenüberschriftDezember,
            this.mLabelSpaltenüberschriftDezemberZeit,
            this.mLabelSpaltenüberschriftDezemberFerien});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2425251F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHinweisFerien,
            this.mLabelHinweise,
            this.mTextBoxHinweisAngezeigteMitarbeiter,
            this.mTextBoxHinweisAnstellung});
            this.GruppenFussSpaltenüberschriften.Height = 0.7083334F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0017_01_ZeitFeriensaldoProMonat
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
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJanuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitJanuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftÜbertrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJanuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJanuarZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJanuarFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFebruar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFebruarZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFebruarFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMärz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMärzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMärzFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAprilZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAprilFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaiZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaiFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuniZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuniFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuliZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftJuliFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAugustZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAugustFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSeptemberZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSeptemberFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOktober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOktoberZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOktoberFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNovemberZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNovemberFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDezember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDezemberZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDezemberFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienFebruar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitFebruar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMärz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitMärz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitJuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJuli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitJuli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienSeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienOktober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitOktober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienDezember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitDezember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
