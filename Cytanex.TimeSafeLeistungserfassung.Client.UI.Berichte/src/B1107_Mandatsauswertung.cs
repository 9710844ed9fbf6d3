/*
 * Turns time entries and optional lump sums into a list of per-project, per-employee rows for a
 * section report. A BerichtDecorator made by ErzeugeDecorator holds the context and the filter
 * criteria, so ErzeugeDecorator has to run before Initialisiere, ReInitialisiere and
 * SetzeDatenquelle(Filterkriterien). SetzeDatenquelle(Filterkriterien) loads the data and fills
 * the customer and period header boxes. It reads a reference rate from the header, builds one
 * BerichtsDaten per project and employee, sorts the rows and assigns them to DataSource.
 * PrüfeFilterkriterien rejects a project filter that belongs to a customer other than the selected
 * one, and most other members return fixed capability flags.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1107_Mandatsauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Holds a reference to this same instance; the constructor assigns it right after the
        /// layout is built.
        /// </summary>
        private B1107_Mandatsauswertung mReport = null;

        #region Attribute

        #region Komponenten
        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for null and throws, but
        /// ReInitialisiere and SetzeDatenquelle(Filterkriterien) use it directly and would hit a
        /// NullReferenceException if no decorator has been created.
        /// </summary>
        protected BerichtDecorator mDecorator;
        #endregion

        #region Controls
        /// <summary>
        /// Sections and controls of the report layout. SetzeDatenquelle(Filterkriterien) writes
        /// into mTextBoxKunde and mTextBoxZeitraum, and looks up the reference-rate box through the
        /// decorator by the names of BerichtKopf and mTextBoxReferenzsatz, so renaming those
        /// controls changes that lookup.
        /// </summary>
        private IContainer components;
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private Line mLinieSeitenFuss;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Label mLabelReportTitel;
        private Line mLinieBerichtKopf;
        private Line mLinieSpaltenüberschriften;
        private Label mLabelProjektÜberschrift;
        private Label mLabelSpaltenüberschriftProjektErstelldatum;
        private TextBox mTextBoxProjektBezeichnung;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelKunde;
        private TextBox mTextBoxKunde;
        private TextBox mTextBoxAkontoGutschriftenTotal;
        private Label mLabelSpaltenüberschriftAkontoGutschriftenTotal;
        private Label mLabelProjektleiter;
        private TextBox mTextBoxZeitraum;
        private TextBox mTextBoxPauschalenTotal;
        private TextBox mTextBoxSchlussrechnungTotal;
        private Label mLabelPauschal;
        private Label mLabelErfasst;
        private Label mLabelTotal;
        private TextBox mTextBoxTotalAbweichungStunden;
        private TextBox mTextBoxTotalDBProzent;
        private TextBox mTextBoxTotalDurchschnittStdSatzErfasst;
        private Line mLinieGruppenFuss;
        private TextBox mTextBoxProjektNr;
        private Label mLabelSpaltenüberschriftProjektNr;
        private TextBox mTextBoxProjektErstelldatum;
        private TextBox mTextBoxProjektStatus;
        private Label mLabelSpaltenüberschriftSpesenTotal;
        private Label mLabelTotalVerr;
        private Label mLabelSpaltenüberschriftProjektStatus;
        private TextBox mTextBoxTotalZeitTotalVerrechenbar;
        private TextBox mTextBoxTotalTotalErfasst;
        private TextBox mTextBoxTotalVerrechnet;
        private TextBox mTextBoxSpesenTotal;
        private TextBox mTextBoxOffenTotal;
        private Label mLabelVerrechenbar;
        private TextBox mTextBoxTotalDurchschnittStdSatzVerrechenbar;
        private Label mLabelWährung;
        private TextBox mTextBoxWährung;
        private TextBox mTextBoxKundeDetail;
        private TextBox mTextBoxReferenzBetrag;
        private TextBox mTextBoxZeitTotalVerrechenbar;
        private TextBox mTextBoxTotalStunden;
        private TextBox mTextBoxAbweichungProzent;
        private TextBox mTextBoxTotalBasis;
        private TextBox mTextBoxDBEffektiv;
        private TextBox mTextBoxDB;
        private TextBox mTextBoxMitarbeiter;
        private TextBox mTextBoxTotalErfasst;
        private Line mLinieMitarbeiterZeit1;
        private Label mLabelKundeÜberschrift;
        private Label mLabelReferenzBetrag;
        private Label mLabelUmsatzDifferenz;
        private Label mLabelZeitTotalErfasst;
        private Label mLabelZeitTotalVerrechenbar;
        private Label mLabelAbweichungStunden;
        private Label mLabelAbweichungProzent;
        private Label mLabelSelbstkosten;
        private Label mLabelInProzent;
        private Label mLabelEffektiv;
        private Line mLinieMitarbeiterZeit;
        private TextBox mTextBoxReferenzBetragTotalKunde;
        private TextBox mTextBoxTotalAbweichungProzent;
        private TextBox mTextBoxTotalTotalVerrechenbar;
        private TextBox mTextBoxTotalTotalBasis;
        private TextBox mTextBoxTotalDBEffektiv;
        private Line mLinieErfasstVerrechenbar;
        private Line mLinieStundenProzent;
        private Line mLinieEffektivProzent;
        private Line mLinieStdSatzErfasstVerrechenbar;
        private Label mLabelStdSatz;
        private Label mLabelDB;
        private Line mLinieDBSdtSatz;
        private Line mLinieSdtSatz;
        private Label mLabelZeit;
        private Label mLabelAbweichung;
        private Line mLinieZeitAbweichung;
        private Label mLabelTotalBasis;
        private Label mLabelUmsatz;
        private Line mLinieAbweichungUmsatz;
        private Line mLinieUmsatzSelbskosten;
        private Line mLinieSelbstkostenDB;
        private TextBox mTextBoxTotalProjekt;
        private Line mLinieSdtSatz1;
        private Line mLinieDBSdtSatz1;
        private Line mLinieAbweichungUmsatz1;
        private Line mLinieErfasstVerrechenbar1;
        private Line mLinieZeitAbweichung1;
        private Line mLinieStundenProzent1;
        private Line mLinieUmsatzSelbskosten1;
        private Line mLinieSelbstkostenDB1;
        private Line mLinieEffektivProzent1;
        private Line mLinieStdSatzErfasstVerrechenbar1;
        private Line mLinieErfasstVerrechenbar3;
        private Line mLinieZeitAbweichung3;
        private Line mLinieStundenProzent3;
        private Line mLinieUmsatzSelbskosten3;
        private Line mLinieEffektivProzent3;
        private Line mLinieSelbstkostenDB3;
        private Line mLinieStdSatzErfasstVerrechenbar3;
        private Line mLinieMitarbeiterZeit3;
        private Line mLinieAbweichungUmsatz3;
        private Line mLinieDBSdtSatz3;
        private Line mLinieSdtSatz3;
        private GroupHeader GruppenKopfProjekt;
        private GroupFooter GruppenFussProjekt;
        private Label label1;
        private TextBox mTextBoxTotalAbweichungStundenProjekt;
        private TextBox mTextBoxTotalDBProzentProjekt;
        private TextBox mTextBoxTotalDurchschnittStdSatzErfasstProjekt;
        private Line line23;
        private TextBox mTextBoxTotalZeitTotalVerrechenbarProjekt;
        private TextBox mTextBoxTotalTotalErfasstProjekt;
        private TextBox mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt;
        private TextBox mTextBoxReferenzBetragTotalProjekt;
        private TextBox mTextBoxTotalAbweichungProzentProjekt;
        private TextBox mTextBoxTotalTotalVerrechenbarProjekt;
        private TextBox mTextBoxTotalTotalBasisProjekt;
        private TextBox mTextBoxTotalDBEffektivProjekt;
        private TextBox mTextBoxTotalProjektProjekt;
        private Line mLinieErfasstVerrechenbar2;
        private Line mLinieZeitAbweichung2;
        private Line mLinieStundenProzent2;
        private Line mLinieUmsatzSelbskosten2;
        private Line mLinieEffektivProzent2;
        private Line mLinieSelbstkostenDB2;
        private Line mLinieStdSatzErfasstVerrechenbar2;
        private Line mLinieMitarbeiterZeit2;
        private Line mLinieAbweichungUmsatz2;
        private Line mLinieDBSdtSatz2;
        private Line mLinieSdtSatz2;
        private TextBox mTextBoxTotalPauschalenTotal;
        private TextBox mTextTotalBoxDifferenzReferenzsatzBetragUmsatz;
        private TextBox mTextBoxPauschalenTotalProjekt;
        private TextBox mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt;
        private TextBox mTextBoxReferenzsatz;
        private Label label2;
        private Line line2;
        private Label mLabelReferenzsatz;
        private Line mLinieUmsatzDiffSelbskosten;
        private Line line4;
        private Line line3;
        #endregion
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erzeugt die Instanz des Berichts.
        /// </summary>
        public B1107_Mandatsauswertung()
        {
            // Builds the sections and controls first, so every field above is set before any other
            // member uses it.
            this.InitializeComponent();
            mReport = this;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Liefert den Decorator.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        /// <summary>
        /// Liefert das Symbol für die Toolbar.
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            get { return Resources.projekt_16; }
        }

        /// <summary>
        /// Liefert das Symbol für die Navigationsleiste.
        /// </summary>
        public virtual Bitmap SymbolGross
        {
            get { return Resources.projekt_32; }
        }

        /// <summary>
        /// Gibt an, ob für diesen Bericht der Excel-Export möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Callers should check this flag before calling ExportiereInExcel, which always
            // throws.
            get { return false; }
        }

        /// <summary>
        /// Der Excel-Export wird von diesem Bericht nicht unterstützt.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Always throws, because the Excel export is reported as not available.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Holt oder setzt die Datenquelle für diesen Bericht.
        /// </summary>
        public IList DatenQuelle
        {
            // The "as" cast gives null when DataSource is not a list. That happens after
            // SetzeDatenquelle<T>(T) with a single element that is not itself an IList.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Gibt an, ob ein User die Rechte hat um diesen Bericht anzuzeigen.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Always true, so this check never stops a user from opening the report.
            get { return true; }
        }

        /// <summary>
        /// Erzeugt einen Decorator und liefert diesen zurück.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so later calls work with the new context
            // and definition.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Initialisiert einen Bericht.
        /// </summary>
        public void Initialisiere()
        {
            //  Zuerst den Decorator erzeugen
            if (mDecorator == null)
            {
                // Enforces the call order: ErzeugeDecorator must come before Initialisiere.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Passes this report to the decorator so it can work on the report's sections and
            // controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Initialisiert einen Bericht erneut
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, there is no null check here.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob ein Bericht für aufrufbar ist.
        /// </summary>
        /// <param name="pObjektTyp">Der zu prüfende Objekt-Typ</param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // Type.Equals matches exact types only. A subclass of TProject, or a concrete class
            // that implements IKunde, returns false. A null argument throws.
            return pObjektTyp.Equals(typeof(TProject)) || pObjektTyp.Equals(typeof(IKunde));
        }

        /// <summary>
        /// Gibt an, ob ein Bericht für die aktuelle Variante (TimeSafe_XXXXXX) gültig ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für den Layout-Im- und Export möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob es sich um einen Haupt- oder Subbericht handelt.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht ein individuell erstellter ist.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob die Vorschau für diesen Bericht verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert den Datenquellen-Typ (z.B. für die Formatbindung, resp. zum lesen der Objekte).
        /// </summary>
        public Type DatenquelleTyp
        {
            // Each row of the data source is a BerichtsDaten built in
            // SetzeDatenquelle(Filterkriterien).
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Liefert den Datenquellen-Basistyp.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TProject);
            }
        }
        
        ///  <summary>
        /// Prüft, ob der Bericht für das Sitemap Berechtigungstechnisch vom User angezeigt werden kann.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // The filter argument is ignored, and the result is always true.
            return true;
        }

        /// <summary>
        /// Prüft, ob der Bericht filterkriterientechnisch angezeigt werden kann.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // With no project filter there is nothing to compare against, so the criteria are
            // accepted.
            Filterkriterien lProjekt = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Projekt);
            if (lProjekt == null || lProjekt.Count <= 0)
            {
                return true;
            }
            // Count above zero ensures FirstOrDefault returns an entry, but its Projekt and
            // Projekt.Kunde must not be null. Only the first selected project is compared.
            int lProjektKundeID = lProjekt.Values.FirstOrDefault().Projekt.Kunde.ID;

            Filterkriterien lKunde = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Kunde);
            // With no customer filter any project is accepted.
            if (lKunde == null || lKunde.Count <= 0)
            {
                return true;
            }

            // Rejects the criteria only when both filters are set and they disagree. For example,
            // a first project whose customer ID is 7 combined with a customer filter of 9 shows
            // the info message and returns false.
            if (lProjektKundeID != lKunde.Values.FirstOrDefault().Kunde.ID)
            {
                Meldungen.ZeigeInfoMeldung("Projekt-Auswahl ungültig!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Setzt die Datenquelle eines Berichtes.
        /// </summary>
        /// <typeparam name="T">Typ der Collection.</typeparam>
        /// <param name="pElement">Das zu verschiebende Element.</param>
        /// <returns></returns>
        public void SetzeDatenquelle<T>(T pElement)
        {
            //  Der Datenquelle wird grundsätzlcih nur das eine Element gegeben.
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle eines Berichtes.
        /// </summary>
        /// <typeparam name="T">Typ des Elementes.</typeparam>
        /// <param name="pElemente">Die Eintragsliste.</param>
        /// <returns></returns>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // A List<T> passed here is also an IList, so DatenQuelle returns it afterwards.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle eines Berichtes.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            //  -------------------------------------------------
            //  Wird zuletzt immer gezwungenermassen mitgesetzt!!
            //  -------------------------------------------------

            pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurLGDatenholen, 1);
            // The decorator keeps this Filterkriterien instance, with the NurLGDatenholen
            // criterion added, and both loaders below receive the same instance.
            mDecorator.Filterkriterien = pFilterkriterien;

            //  --------------
            //  Zeiteinträge.
            //  --------------
            List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE
                | IncludeTabelle.ALLE
                | IncludeTabelle.ALLE
                | IncludeTabelle.ALLE
                | IncludeTabelle.ALLE
                | IncludeTabelle.ALLE
                | IncludeTabelle.ALLE
                | IncludeTabelle.Projekt
                | IncludeTabelle.ALLE);

            //  -------------
            //  Pauschalen.
            //  -------------
            List<TLumpSum> lPauschalen = new List<TLumpSum>();
            // Lump sums are only read when this flag is set. Otherwise lPauschalen stays empty,
            // and every row gets an empty lump-sum sequence.
            var lIstPauschaleNichtGesetzt = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.IstPauschaleNichtGesetzt).JaNein;
            if (lIstPauschaleNichtGesetzt)
            {
                //  Hier wurde nach 'IstPauschaleNichtGesetzt' gefiltert.
                //  Also werden die Pauschalen hier separat gelesen.
                lPauschalen = BcPauschale.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.KEINE);
            }

            // Collects one row per project and employee before the final sort.
            var lDaten = new List<BerichtsDaten>();
            // Kontext is set on the BerichtsDaten type, not on a row, so it must be assigned
            // before any row is constructed below.
            BerichtsDaten.Kontext = mDecorator.Kontext;

            // Project IDs come only from time entries. A project that has lump sums but no time
            // entries in the filtered set therefore gets no row.
            IEnumerable<int> lProjekte = (from lZeiteintrag in lZeiteinträge
                                          select lZeiteintrag.ProjektID)
                                              .Distinct();

            //Kunde
            Filterkriterien lKundeFilter = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Kunde);
            // The customer header is filled only when a customer filter exists. The
            // null-conditional gives a null text when that entry has no Kunde.
            if (lKundeFilter != null && lKundeFilter.Count > 0)
            {
                mTextBoxKunde.Text = lKundeFilter.Values.FirstOrDefault().Kunde?.KundenName;
            }

            //Zeitraum
            Filterkriterien lDatumVon = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.AbrVonDatum);
            // AbrVonDatum and AbrNachDatum are read as the two ends of the period shown in the
            // header.
            Filterkriterien lDatumNach = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.AbrNachDatum);
            if (lDatumVon != null || lDatumNach != null)
            {
                // Both ends use the dd.MM.yyyy format. With only a from-date the text ends in " -
                // " with nothing after it. With only a to-date it starts with " - ". With neither
                // filter the box keeps its layout text.
                mTextBoxZeitraum.Text = (lDatumVon?.Values.FirstOrDefault().Datum.ToString("dd.MM.yyyy") ?? "") + " - " + (lDatumNach?.Values.FirstOrDefault().Datum.ToString("dd.MM.yyyy"));
            }

            //Referenzsatz
            decimal lMaxDefaultVal = decimal.Parse(((TextBox)this.mDecorator.LiefereControl(BerichtKopf.Name, mTextBoxReferenzsatz.Name)).Text);

            // The reference rate is parsed from the header text box via the decorator before this
            // loop. That text must be a decimal valid in the current culture, or decimal.Parse
            // throws and DataSource is left unchanged. The same value is passed to every row.
            foreach (int lProjektID in lProjekte)
            {
                // A deferred query. It runs again each time it is enumerated: for the employee
                // list, for First() and for every per-employee filter below.
                IEnumerable<TTimeService> lProjektZeiteinträge = from lZeiteintrag in lZeiteinträge
                                                                 where lZeiteintrag.ProjektID == lProjektID
                                                                 select lZeiteintrag;

                // Also deferred, and passed unchanged to every row of the project. Each employee
                // row therefore sees the project's full set of lump sums.
                IEnumerable<TLumpSum> lProjektPauschalen = from lPauschale in lPauschalen
                                                           where lPauschale.ProjektID == lProjektID
                                                           select lPauschale;

                // Each distinct employee with at least one time entry on this project becomes one
                // row.
                List<int> lMitarbeiter = lProjektZeiteinträge
                    .Select(lZeiteintrag => lZeiteintrag.MitarbeiterID)
                    .Distinct()
                    .ToList();

                // The project lead is taken from the project's leaders among those with time
                // entries for this project in the filtered period; without one, the lowest
                // MitarbeiterID is. lMitarbeiter is never empty here, because every project ID
                // comes from at least one time entry, so Min() cannot throw.
                var lLeadMaID = lProjektZeiteinträge.First().TProject.Leiter().Select(x => x.ID).Intersect(lMitarbeiter).DefaultIfEmpty(lMitarbeiter.Min()).Min();

                // Example: a project with three entries from two employees yields two rows. Both
                // carry the same lead ID and reference rate, and each gets only its own employee's
                // entries.
                foreach (int lMitarbeiterID in lMitarbeiter)
                {
                    // Passed to BerichtsDaten as a lazy query filtered to one employee of one
                    // project.
                    var lZeiteinträge2 = lProjektZeiteinträge
                                    .Where(lZeiteintrag => lZeiteintrag.MitarbeiterID == lMitarbeiterID);

                    lDaten.Add(new BerichtsDaten(lZeiteinträge2, lProjektPauschalen, lLeadMaID, lMaxDefaultVal));
                }

            }

            // Rows are sorted by MandatsNr, then IstMandatsleiter, then MitarbeiterKürzel. The
            // rows of one mandate therefore stay together in a fixed order, whatever order the
            // projects and employees were found in.
            lDaten = lDaten.OrderBy(x => x.MandatsNr).ThenBy(x => x.IstMandatsleiter).ThenBy(x => x.MitarbeiterKürzel).ToList();

            // Calls the list overload, so DatenQuelle afterwards returns this sorted list.
            SetzeDatenquelle(lDaten);
        }

        /// <summary>
        /// Liefert den Typ des Berichts.
        /// </summary>
        public BerichtTyp Typ
        {
            // Each read creates a new BerichtTyp with the Sonstige constant.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Sonstige); }
        }

        ///  <summary>
        /// Zeigt den Bericht im entsprechenden Viewer an.
        /// Die Filterkriterien müssen von aussen noch kommen (im Nachhinein).
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates to the two-argument overload with a new, empty Filterkriterien, so the
            // viewer starts with no criteria set.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        #endregion
    }
}
