/*
 * Builds a printable expense claim for one employee from the expense entries that match the
 * filter. ZeigeAnMitFilter fills in default criteria and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) then loads the report configuration and turns each entry into
 * a BerichtsDaten row, which ErzeugeBerichtsdaten sorts. The report engine groups those rows first
 * by the input-tax flag and then by a rate/account key. ReportStart fills the header from the
 * filtered employee and adds the car-kilometre line. The decorator from ErzeugeDecorator holds the
 * shared state (context, filter criteria and fetch handling), so it must exist before
 * Initialisiere, the dialog or any data call.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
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
    /// <summary>
    /// The report is both the ActiveReports layout and its own IBericht controller. The caller
    /// works through the decorator for filtering and data, while the engine drives the
    /// IBerichtEreignisse handlers during rendering.
    /// </summary>
    public class B1058_Spesenabrechnung_renvelioAT : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Stays null until SetzeDatenquelle(Filterkriterien) reads it. ErzeugeBerichtsdaten,
        /// LiefereAutokilometer and ReportStart all dereference it, so none of them may run before
        /// that call.
        /// </summary>
        private B1058_Spesenabrechnung_renvelioAT_Konfiguration.Konfiguration mKonfiguration;
        /// <summary>
        /// Points to this same instance once the constructor has run. ReportStart and
        /// IstMitarbeiterSpracheFranzösisch reach the decorator through it.
        /// </summary>
        public B1058_Spesenabrechnung_renvelioAT mReport;
        /// <summary>
        /// Set by ErzeugeDecorator. The configuration dialog receives it by ref and may replace it,
        /// so do not cache it in a local variable across a dialog call.
        /// </summary>
        protected BerichtDecorator mDecorator;
        /// <summary>
        /// Sum of the row totals that count as without input tax deduction. It is reset and
        /// refilled on each ErzeugeBerichtsdaten run and is rounded again only when
        /// TotalOhneVorsteuerAbzug formats it.
        /// </summary>
        private decimal mTotalOhneVorsteuerAbzug;
        /// <summary>
        /// Counterpart of mTotalOhneVorsteuerAbzug for rows with a positive VAT rate, filled in the
        /// same loop.
        /// </summary>
        private decimal mTotalMitVorsteruAbzug;
        /// <summary>
        /// The section and control fields below are created and placed in InitializeComponent.
        /// ReportStart sets the text of several of them by section name and control name through
        /// the decorator, so renaming a control's Name breaks that lookup.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogoDirektAufBericht;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Its header's DataField is AuslagenOhneVorsteuerAbzug, so this is the outer data group.
        /// The column headings live in it and repeat on each page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAuslagenMitOhneVorsteuerabzug;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAuslagenMitOhneVorsteuerabzug;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag;
        /// <summary>
        /// Inner data group keyed by SortierungSpesenartMWST. Its footer prints the rate/account
        /// subtotal for the group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpesenartMWST;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpesenartMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterDebitoreNr;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungDetail;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProvision;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalGruppeSpesenart;
        /// <summary>
        /// Header and footer have no DataField. The footer holds the summary block and the
        /// car-kilometre line.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppeAuslagen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBeleg;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubTotalTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubTotalAuslagenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontoMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMwStSubTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubtotalAuslagen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragProEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMwStDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubTotalBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        /// <summary>
        /// Also has no DataField. Its footer carries the signature lines.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussUnterschrift;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussSpesenempfänger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussDatum2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussVisum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussVorgesetzter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFussKontrolleRechnungswesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUnterschrift1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUnterschrift2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUnterschrift3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontoDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeleg;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDebitoren;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenstelle;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpesenempfänger;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieVorgesetzter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieKontrolle;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährungDetailBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährungDetailTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährungOhneVorsteuer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenFussSpesenartMWSTWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZusammenzugTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalOhneVorsteuer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalPikettentschädigungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalMitVorsteuer;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde4;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZusammenzugBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelGruppenFussTotalTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZusammenzug;
        /// <summary>
        /// Visibility and text are set at run time in ReportStart, depending on whether any car
        /// kilometres were found.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAutokilometer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährungZusammenzugOhneVorsteuer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZusammenzugWährungVorsteuer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZusammenzugWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mPlatzhlaterZusammenzug1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mPlatzhlaterZusammenzug2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mPlatzhlaterZusammenzug3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mPlatzhlaterZusammenzug4;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFussSeitenzahl;
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.Datum;

        #endregion

        #region Konstruktoren

        public B1058_Spesenabrechnung_renvelioAT()
        {
            // Every control and section field is null until this call returns.
            InitializeComponent();
            // Detail fields bind through mReport, so it must be set after InitializeComponent.
            mReport = this; //Besonders wichtig, da sonst im Designer die Detail-Felder nicht erkannt werden.
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        ///     Symbol des Berichts welches in einer Liste angezeigt wird. Wenn leer wird das Berichtssymbol Gross verwendet.
        /// </summary>
        public Bitmap SymbolKlein => Properties.Resources.spesen_16;

        /// <summary>
        ///     shows GrößessSymbol in Reportlist and individual Reports
        /// </summary>
        public Bitmap SymbolGross => Properties.Resources.spesen_32;

        /// <summary>
        ///     True wenn der Bericht in ein Excel exportiert werden darf
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        /// <summary>
        ///     Export in Excel
        /// </summary>
        public void ExportiereInExcel()
        {
            // ExcelExportIstMöglich is false, so this method throws on every call.
            throw new NotSupportedException();
        }

        /// <summary>
        ///     gesamtbetrag ohne Vorsteuerabzug.
        /// </summary>
        public string TotalOhneVorsteuerAbzug => RundeAuf5Rappen(mTotalOhneVorsteuerAbzug).ToString("#,##0.00");

        /// <summary>
        ///     gesamtbetrag mit Vorsteuerabzug.
        /// </summary>
        public string TotalMitVorsteuerAbzug => RundeAuf5Rappen(mTotalMitVorsteruAbzug).ToString("#,##0.00");

        #endregion

        #region Implementation of IBericht
        /// <summary>
        ///     Holt den zugewiesenen BerichtsDecorator.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        ///     Erzeugt einen neuen Berichts-Decorator
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // A new decorator replaces any earlier one. Filter criteria held by the old decorator
            // are not carried over.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        ///     Führt notwendige Schritte aus bevor der Bericht aufgerufen werden kann
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before this method. The report keeps no other
            // decorator.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // The decorator receives the report itself so it can work on its sections and
            // controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// There is no null check here, unlike Initialisiere, so ErzeugeDecorator must already have
        /// run.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Null passes through unchanged, so an entry with no cost stays empty instead of showing
        /// 0.00.
        /// </summary>
        public static decimal? RundeAuf5Rappen(decimal? pWert)
        {
            if (!pWert.HasValue)
            {
                return null;
            }
            else
            {
                // A present value is handed to the non-nullable overload, so both overloads round
                // the same way.
                return RundeAuf5Rappen(pWert.Value);
            }
        }

        /// <summary>
        /// Commercial rounding to five Rappen. Example: 12.43 becomes 12.45, and 12.42 becomes
        /// 12.40. A new Rundungsart is created on each call.
        /// </summary>
        public static decimal RundeAuf5Rappen(decimal pWert)
        {
            // Mathematisch0_05 selects rounding to steps of 0.05. Betrag uses the 0.01 variant of
            // the same class.
            Rundungsart lRundungsart = new Rundungsart(Rundungsart.Konstanten.Mathematisch0_05);
            return lRundungsart.Runde(pWert);
        }

        /// <summary>
        ///     Prüft ob die Filterkriterien für den Ausdruck gültig sind.
        ///     Ist das nicht der Fall, wird eine angepasste Meldung angezeigt.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // An employee is required because ReportStart and IstMitarbeiterSpracheFranzösisch
            // load the employee from this criterion.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                return true;
            }
            else
            {
                // The message is shown and false is returned. The criteria stay unchanged.
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Mitarbeiter!");
                return false;
            }
        }

        /// <summary>
        ///     Überprüft ob Berechtigung für den Bericht besteht
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Access is granted for any criteria, including null.
            return true;
        }

        /// <summary>
        /// The getter uses an as-cast, so it returns null when DataSource holds something that is
        /// not an IList, such as a single element from SetzeDatenquelle&lt;T&gt;(T).
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Stores the argument as it is. No rows are built and the totals are not touched.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Both generic overloads assign DataSource the same way, so it makes no difference which
        /// one the compiler picks for a list.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Order matters here. The filter criteria and the configuration must be set before
        /// ErzeugeBerichtsdaten, because it reads both. Each call also adds another handler to the
        /// configuration event that was just read.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Must come first. ErzeugeBerichtsdaten and LiefereAutokilometer read the criteria
            // from the decorator, not from the parameter.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The configuration is parsed again from the report definition's XML on each call, so
            // changes made in the configuration dialog take effect on the next data load.
            mKonfiguration =
                B1058_Spesenabrechnung_renvelioAT_Konfiguration.Konfiguration.Lesen(mDecorator.Berichtsdefinition
                    .XMLKonfiguration);
            mKonfiguration.FordertDbEintragAn += Konfiguration_FordertDbEintragAn;

            // Also resets and refills both report-wide totals as a side effect.
            List<B1058_Spesenabrechnung_renvelioAT.BerichtsDaten> lDatenQuelle = ErzeugeBerichtsdaten();
            SetzeDatenquelle(lDatenQuelle);
        }

        /// <summary>
        /// Called when the configuration asks for an expense-type record. It loads that record by
        /// the ID in the event arguments, using the current decorator's context.
        /// </summary>
        private TMasterExpense Konfiguration_FordertDbEintragAn(
            B1058_Spesenabrechnung_renvelioAT_Konfiguration.Konfiguration pQuelle,
            B1058_Spesenabrechnung_renvelioAT_Konfiguration.Konfiguration.FordertDbEintragAnEventArgs pArgumente)
        {
            TMasterExpense lSpesenart = BcSpesenart.Liefere(mDecorator.Kontext, pArgumente.SpesenartID);
            return lSpesenart;
        }

        /// <summary>
        /// Loads the employee from the filter on every read. This throws if no employee criterion
        /// is set.
        /// </summary>
        public bool IstMitarbeiterSpracheFranzösisch
        {
            get
            {
                Filterkriterium lMitarbeiterKriterium =
                    mReport.Decorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Mitarbeiter);
                TEmployee lMitarbeiter =
                    BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterKriterium.Zahl);
                IBenutzer lBenutzerMitarbeiter = new BcBenutzer(mDecorator.Kontext, lMitarbeiter);

                // Only the French database language returns true. Every other language, including
                // an unset one if KulturSprache allows it, returns false.
                return lBenutzerMitarbeiter.KulturSprache == TLanguage.SprachenDB.Francais;
            }
        }

        /// <summary>
        /// Returns car kilometres in two totals, counting only the expense types listed in the
        /// configuration. pBisher covers the earlier internal accounting range, and pNeu covers the
        /// current filter. pAutoKilometerVorhanden is true if either total is above zero.
        /// mKonfiguration must already be loaded, so SetzeDatenquelle(Filterkriterien) has to run
        /// first.
        /// </summary>
        public void LiefereAutokilometer(out decimal pBisher, out decimal pNeu, out bool pAutoKilometerVorhanden)
        {
            // The copy keeps the employee and other criteria. Its period is swapped for the
            // AbrechnungIntern range, and the status filter is dropped so that earlier entries
            // count whatever their internal accounting status.
            Filterkriterien lFilterKriterienVorher = new Filterkriterien(mDecorator.Filterkriterien);
            lFilterKriterienVorher.Entferne(FilterkriteriumArt.Von);
            lFilterKriterienVorher.Entferne(FilterkriteriumArt.Bis);
            lFilterKriterienVorher.Entferne(FilterkriteriumArt.InternerAbrechnungsStatus);

            // The earlier range comes from the current criteria. ZeigeAnMitFilter sets both ends,
            // so a caller that skips it must supply them itself.
            Filterkriterium lVonStart = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.AbrechnungIntern);
            Filterkriterium lVonEnde = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.AbrechnungIternEnde);


            lFilterKriterienVorher.FügeHinzu(FilterkriteriumArt.Von, lVonStart);
            lFilterKriterienVorher.FügeHinzu(FilterkriteriumArt.Bis, lVonEnde);

            // Loaded with IncludeTabelle.ALLE. The sums below read each entry's TMasterExpense ID.
            List<TExpenseService>
                lSpeseneinträgeBisher = BcSpeseneintrag.Liefere(mDecorator.Kontext, lFilterKriterienVorher, IncludeTabelle.ALLE);

            // Worked example: the configured types are A and B, and the earlier entries are A 120,
            // A 80, B 40 and C 500. The loop adds 200 for A and 40 for B, so pBisher becomes 240,
            // and C is ignored.
            pBisher = 0.0M;

            // An expense type listed twice in the configuration has its quantities added twice.
            foreach (B1058_Spesenabrechnung_renvelioAT_Konfiguration.SpesenartAutokilometer lAutokilometerSpesenart in mKonfiguration.SpesenartenAutokilometerIntern)
            {
                pBisher += lSpeseneinträgeBisher.Where(lSpeseneintrag => lSpeseneintrag.TMasterExpense.ID.Equals(lAutokilometerSpesenart.SpesenartID)).Select(lSpeseneintrag => lSpeseneintrag.DecQuantity).Sum();
            }
            

            // This query uses the criteria unchanged, including period and status filter. It is
            // the same query as in ErzeugeBerichtsdaten, so pNeu counts the printed rows of the
            // configured types.
            List<TExpenseService> lSpeseneintrage = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

            pNeu = 0.0M;

            foreach (B1058_Spesenabrechnung_renvelioAT_Konfiguration.SpesenartAutokilometer lAutokilometerSpesenart in mKonfiguration.SpesenartenAutokilometerIntern)
            {
                pNeu += lSpeseneintrage.Where(lSpeseneintrag => lSpeseneintrag.TMasterExpense.ID.Equals(lAutokilometerSpesenart.SpesenartID)).Select(lSpeseneintrag => lSpeseneintrag.DecQuantity).Sum();
            }


            pAutoKilometerVorhanden = pNeu > 0.0M || pBisher > 0M;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Builds one row per expense entry in the current filter and returns them in print order.
        /// Two passes are needed. The first fixes each row's VAT rate and adds it to the
        /// report-wide totals. The second ranks the groups by their earliest date and sorts the
        /// rows.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Fixes the home currency as the target for every row's Betrag, Total and Währung. It
            // has to come before any row is read.
            BerichtsDaten.SetzeStandarddaten(mDecorator.Kontext, mDecorator.Kontext.SystemEinstellungen.Stammwährung);
            List<TExpenseService> lSpesen = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            List<BerichtsDaten> lResultat = new List<BerichtsDaten>();
            // One row per entry, in the order the query returns them. An empty result gives an
            // empty list and totals of zero.
            lSpesen.ForEach(lSpeseneintrag => lResultat.Add(new BerichtsDaten(lSpeseneintrag)));

            // Resetting here keeps a repeated SetzeDatenquelle call from adding to the previous
            // run's totals.
            mTotalOhneVorsteuerAbzug = 0;
            mTotalMitVorsteruAbzug = 0;

            foreach (BerichtsDaten lSpeseneintrag in lResultat)
            {
                // The configured internal VAT rate has to replace the entry's rate before the
                // totals run. AuslagenOhneVorsteuerAbzug and the group key both read MWSTSatz, so
                // a later override would put the row under the wrong total and in the wrong group.
                B1058_Spesenabrechnung_renvelioAT_Konfiguration.SpesenartMitAbweichendemInternenMWSTSatz lSpesenart = mKonfiguration.SpesenartenMitAbweichendemInternerMWSTSatz.FirstOrDefault(x => x.SpesenartID == lSpeseneintrag.SpesenartID);
                // If a type is configured twice, FirstOrDefault uses the first match. Example: an
                // entry at 7.7 % with a configured 0 gets MWSTSatz null. It then counts as without
                // deduction, and its key starts with "_000".
                if (lSpesenart != null)
                {
                    lSpeseneintrag.MWSTSatz = lSpesenart.Prozent;
                }


                // Total is recomputed on every read, and it is null only for a row without an
                // entry. Each figure is already rounded to five cents, and the sum is rounded
                // again when it is shown.
                if (lSpeseneintrag.Total.HasValue)
                {
                    if (lSpeseneintrag.AuslagenOhneVorsteuerAbzug)
                    {
                        // Each row total has already been rounded to five Rappen, so this sum is a
                        // multiple of 0.05.
                        mTotalOhneVorsteuerAbzug += lSpeseneintrag.Total.Value;
                    }
                    else
                    {
                        mTotalMitVorsteruAbzug += lSpeseneintrag.Total.Value;
                    }
                }
            }

            //Erstelle Spezialer Sortierungskriterium basierend auf dem Datum des ersten Spesenartikels pro Sortierungsgruppe
            IEnumerable<string> grp = lResultat.Select(lEintrag => lEintrag.SortierungSpesenartMWST).Distinct();
            // Maps each group key to the earliest date found in that group.
            Dictionary<string, DateTime> lSortierGruppen = new Dictionary<string, DateTime>();
            foreach (string lSortierungsGruppe in grp)
            {
                // Groups are keyed by rate and account. Each group's position comes from its
                // earliest dated entry. If no entry in a group has a date, Min returns null and
                // the Value on the next line throws.
                DateTime? lFrühstesDatum = lResultat.Where(lEintrag => lEintrag.Datum.HasValue && lEintrag.SortierungSpesenartMWST == lSortierungsGruppe).Select(lEintrag => lEintrag.Datum).Min();
                // The keys come from Distinct, so Add never meets a duplicate key here.
                lSortierGruppen.Add(lSortierungsGruppe, lFrühstesDatum.Value);
            }

            // Groups are ranked by ascending earliest date, so a rate/account block appears where
            // its first expense falls in the period.
            IOrderedEnumerable<KeyValuePair<string, DateTime>> lGruppenNachDatumSortiert = lSortierGruppen.OrderBy(lEintrag => lEintrag.Value);

            //Erstelle Sortierungsindex
            int lIndex = 1;
            // Worked example: the earliest dates are 3, 3 and 10 April. The first group gets 1 and
            // the step moves to 2. The second gets 2 with no step, because its date equals the
            // previous one. The third also gets 2 and then the step moves to 3.
            DateTime? lVorherigeDatum = null;
            foreach (KeyValuePair<string, DateTime> lSortierGruppe in lGruppenNachDatumSortiert)
            {
                // Every row of a group gets the same index, so the whole group sorts as one block.
                foreach (BerichtsDaten lEintrag in lResultat.Where(lEintrag => lEintrag.SortierungSpesenartMWST == lSortierGruppe.Key))
                {
                    lEintrag.SpezialGruppenSortierIndex = lIndex;
                }

                // The index is stepped after it is assigned, and only when a group's earliest date
                // differs from the previous group's. Groups that share a date can therefore share
                // an index. Those ties are broken by the group key in the final sort.
                if (lVorherigeDatum != (DateTime?) lSortierGruppe.Value)
                {
                    lIndex++;
                }

                lVorherigeDatum = lSortierGruppe.Value;
            }

            // Sorting on false < true with descending order puts entries without input tax
            // deduction first. This order must match the report's group sections: a change of
            // AuslagenOhneVorsteuerAbzug or SortierungSpesenartMWST between adjacent rows starts a
            // new group and prints a new subtotal.
            lResultat = lResultat.OrderByDescending(lEintrag => lEintrag.AuslagenOhneVorsteuerAbzug).ThenBy(lEintrag => lEintrag.SpezialGruppenSortierIndex).ThenByDescending(lEintrag => lEintrag.SortierungSpesenartMWST).ThenBy(lEintrag => lEintrag.Datum).ThenBy(lEintrag => lEintrag.Bemerkungen).ToList();

            // The list is in print order. The report engine relies on this, because groups break
            // only where the key changes between adjacent rows.
            return lResultat;
        }

        /// <summary>
        /// The report is offered only for employee objects. The Filterkriterien check in
        /// PrüfeFilterkriterien also requires an employee.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return pObjektTyp.Equals(typeof(TEmployee));
        }

        #endregion

        #region Implementation of IBericht

        public bool IstVorschauVerfügbar => true;
        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        /// <summary>
        /// Row type whose property names the layout's DataField values refer to, such as Datum,
        /// Total, Währung and SortierungSpesenartMWST.
        /// </summary>
        public Type DatenquelleTyp => typeof(BerichtsDaten);

        public Type DatenquelleTypBasis => typeof(TExpenseService);

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // An empty criteria set, so the defaults below are always added before the dialog
            // opens.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Default values only, used when the caller passes no criteria. A null set is left as it
        /// is.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // Worked example on 15 May: the employee is the signed-in user, the period is 1 to 15
            // May, and the internal range is 1 January to 14 May. ZeigeAnMitFilter then overwrites
            // the dates.
            if (pFilterkriterien != null)
            {
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Von, new Filterkriterium(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Bis, new Filterkriterium(DateTime.Today));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.AbrechnungIntern, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.AbrechnungIternEnde, new Filterkriterium(DateTime.Today.AddDays(-1)));
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            //Add default criteria if not set
            this.ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

            // These values overwrite the defaults added just above: Von and Bis become the whole
            // previous month, and the internal accounting range starts on 1 January. Example: on
            // 15 May the period is 1 to 30 April, and the earlier range is 1 January to 31 March.
            pFilterkriterien.Ändere(FilterkriteriumArt.Von, DateTimeExtensions.ErsterTagDesMonats(DateTime.Today.AddMonths(-1)));
            // Worked example on 10 January: the period is 1 to 31 December of last year.
            // AbrechnungIntern takes its year from that December, so it starts on 1 January of
            // last year.
            pFilterkriterien.Ändere(FilterkriteriumArt.Bis, DateTimeExtensions.LetzterTagDesMonats(DateTime.Today.AddMonths(-1)));
            pFilterkriterien.Ändere(FilterkriteriumArt.AbrechnungIntern, DateTimeExtensions.ErsterTagDesJahres(DateTime.Today.AddMonths(-1)));

            // The earlier range normally ends two months back. In February that would be 31
            // December of last year, before the 1 January start, so the end is set to 1 January
            // instead.
            if (DateTime.Today.Month == 2)
            {
                pFilterkriterien.Ändere(FilterkriteriumArt.AbrechnungIternEnde, DateTimeExtensions.ErsterTagDesJahres(DateTime.Today));
            }
            else
            {
                // In January, two months back is November of last year. The end, 30 November, then
                // lies after the 1 January start of that year.
                pFilterkriterien.Ändere(FilterkriteriumArt.AbrechnungIternEnde, DateTimeExtensions.LetzterTagDesMonats(DateTime.Today.AddMonths(-2)));
            }

            // Stored before the dialog is built, so the FilterControlsStandardLogik below starts
            // from these criteria.
            mDecorator.Filterkriterien = pFilterkriterien;
            using (FilterDialogB1058 lFilterDialog = new FilterDialogB1058())
            {
                // Only administrators can open the configuration from the dialog.
                lFilterDialog.DarfKonfigurationÄndern = mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
                // The handler is removed again after ShowDialog.
                lFilterDialog.ZeigeKonfiguration += lFilterDialog_ZeigeKonfiguration;
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                    lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lControlsLogik;
                // Both criteria are hidden from the dialog but are always sent with the query.
                lControlsLogik.FügeVerstecktesFilterkriteriumHinzu(
                    FilterkriteriumArt.NurSpesenartenMitMWSTSatzMaximal,
                    new Filterkriterium(true));
                lControlsLogik.FügeVerstecktesFilterkriteriumHinzu(
                    FilterkriteriumArt.NurSpesenartenMitMWSTSatzMinimal,
                    new Filterkriterium(true));
                // Limits the internal accounting status drop-down to these three statuses, in this
                // order.
                List<InternerAbrechnungsStatus> lAbrechnungsStatus =
                    new List<InternerAbrechnungsStatus>();
                lAbrechnungsStatus.Add(
                    new InternerAbrechnungsStatus(
                        InternerAbrechnungsStatus.Konstanten.NichtInternAbgerechnet));
                var lVerrechnetStatus =
                    new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten
                        .Verrechnet);
                lAbrechnungsStatus.Add(lVerrechnetStatus);
                lAbrechnungsStatus.Add(new InternerAbrechnungsStatus(
                    InternerAbrechnungsStatus.Konstanten.VerrechnetUndExportiert));
                ((FilterControlComboBox) lFilterDialog[FilterkriteriumArt.InternerAbrechnungsStatus]).
                    _Datenquelle = lAbrechnungsStatus;

                // Users who may not read other people's data cannot clear or change the employee,
                // project or debtor filter. PrüfeFilterkriterien still requires an employee.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    var lMitarbeiterFilter =
                        (FilterControlComboBox)
                        lFilterDialog[FilterkriteriumArt.Mitarbeiter];
                    // Removes the "all" choice, so a user without rights to other people's data
                    // cannot run the report for everyone.
                    lMitarbeiterFilter._OptionAlle = false;
                    lMitarbeiterFilter._Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Projekt])._Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Debitor])._Schreibgeschützt = true;
                }

                // The controls are filled before the dialog is shown. ShowDialog blocks until the
                // user closes it.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
                // The handler is removed before the dialog is disposed so that it does not keep
                // this report alive.
                lFilterDialog.ZeigeKonfiguration -= lFilterDialog_ZeigeKonfiguration;
            }
        }

        private void lFilterDialog_ZeigeKonfiguration(FilterDialogB1058 pQuelle,
            FilterDialogB1058.ZeigeKonfigurationEventArgs pArgumente)
        {
            // Shows a wait cursor on the filter dialog while the configuration dialog is open.
            pQuelle.Cursor = Cursors.WaitCursor;
            B1058_Spesenabrechnung_renvelioAT_Konfiguration lKonfi =
                new B1058_Spesenabrechnung_renvelioAT_Konfiguration();
            // The decorator is passed by reference, so the configuration dialog may replace it.
            lKonfi.ZeigeAn(ref mDecorator, pQuelle);
            pQuelle.Cursor = Cursors.Default;
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public virtual bool HatBenutzerGenügendRechte => true;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Liste);

        public bool IstIndividuell => true;

        #endregion

        #region Implementation of IBerichtEreignisse

        /// <summary>
        /// Fills the header from the filtered employee. Creditor number, cost centre and
        /// organisational unit show "-" when they are empty, so the header never has blank values.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            //interne Variable rücksetzen
            mDecorator.AktuellerDatensatz = null;

            Filterkriterium lMitarbeiterKriterium =
                mReport.Decorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Mitarbeiter);

            // Loaded anew on each report run, from the employee number in the filter.
            TEmployee lMitarbeiter =
                BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterKriterium.Zahl);

            mReport.Decorator.SetzeControlText(BerichtKopf.Name,
                mTextBoxFilterMitarbeiter.Name,
                string.Format(lMitarbeiter.GanzerName));
            // Builds the period text from the filter's dates, joined by " - ".
            mReport.Decorator.SetzeControlText(BerichtKopf.Name,
                mTextBoxFilterZeitraum.Name,
                string.Format(mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ")));

            // The attribute key comes from the configuration, so the configuration must be loaded
            // before the report runs.
            string lDebitorNr = lMitarbeiter.LiefereAttributWert(mKonfiguration.SchlüsselKreditorenNr).Wert as string;
            // Trimmed before display. An empty or missing attribute value shows "-".
            string lDebitorenNr = (!string.IsNullOrEmpty(lDebitorNr)) ? string.Format(lDebitorNr).Trim() : "-";
            mReport.Decorator.SetzeControlText(BerichtKopf.Name,
                mTextBoxFilterDebitoreNr.Name, lDebitorenNr);

            // Only a missing cost centre gives "-". A cost centre without a number is shown as it
            // is.
            string lKST = (lMitarbeiter.TCostCenter != null) ? lMitarbeiter.TCostCenter.StrCostCenterNo : "-";
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKST.Name, lKST);

            string lOrgEinheit = (!string.IsNullOrWhiteSpace(lMitarbeiter.OrganisationseinheitAlsText) ? lMitarbeiter.OrganisationseinheitAlsText : "-");
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrgEinheit.Name, lOrgEinheit);

            // Autokilometer der Spesenarten der Konfiguration: bisher (interne Abrechnung) und neu (Berichtszeitraum).
            LiefereAutokilometer(out decimal lBisher, out decimal lNeu, out bool lVorhanden);
            // Hidden when both ranges have zero kilometres, so the line is left out of the
            // summary.
            mTextBoxAutokilometer.Visible = lVorhanden;
            // Example: 1250 and 340 print as "Autokilometer: bisher 1,250, neu 340". The group
            // separator follows the current culture, and fractions are rounded to whole
            // kilometres.
            mReport.Decorator.SetzeControlText(GruppenFussTotal.Name, mTextBoxAutokilometer.Name, string.Format("Autokilometer: bisher {0:#,##0}, neu {1:#,##0}", lBisher, lNeu));
        }

        /// <summary>
        /// The format handlers from here to NoData are empty. Layout changes at run time are made
        /// in ReportStart.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is left entirely to the decorator. pEOF is passed through unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary>
        /// No resources of its own are released. Everything is handled by SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections are added from outermost to innermost. The signature and total groups have no
        /// DataField, so they span the whole report and their footers print once after all rows.
        /// The signature footer is placed at the bottom of the last page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1058_Spesenabrechnung_renvelioAT));
            this.mTextBoxEintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogoDirektAufBericht = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterDebitoreNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSubtotal1_2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBemerkungDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineSubtotal1_1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTotalGruppeSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppeAuslagen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSubTotalTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftBeleg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftKonto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSubTotalAuslagenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineSubtotal2_2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxKontoMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMwStSubTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSubtotalAuslagen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragProEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMwStDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSubTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFussUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussSpesenempfänger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussDatum2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussVisum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussVorgesetzter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussKontrolleRechnungswesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUnterschrift1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUnterschrift2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUnterschrift3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKontoDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBeleg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelDebitoren = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpesenempfänger = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieVorgesetzter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieKontrolle = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxWährungDetailBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährungDetailTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenFussSpesenartMWSTWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährungOhneVorsteuer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZusammenzugTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalOhneVorsteuer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineGruppenFussKunde3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTotalPikettentschädigungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalMitVorsteuer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineGruppenFussKunde4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineGruppenFussKunde2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelZusammenzugBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelGruppenFussTotalTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZusammenzug = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAutokilometer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährungZusammenzugOhneVorsteuer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZusammenzugWährungVorsteuer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZusammenzugWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mPlatzhlaterZusammenzug1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mPlatzhlaterZusammenzug2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mPlatzhlaterZusammenzug3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mPlatzhlaterZusammenzug4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mReportInfoFussSeitenzahl = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussAuslagenMitOhneVorsteuerabzug = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpesenartMWST = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpesenartMWST = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogoDirektAufBericht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDebitoreNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppeSpesenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppeAuslagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalAuslagenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontoMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubtotalAuslagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragProEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussSpesenempfänger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVisum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVorgesetzter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussKontrolleRechnungswesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDebitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungDetailBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungDetailTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenFussSpesenartMWSTWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungOhneVorsteuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusammenzugTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMaterialleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalOhneVorsteuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalPikettentschädigungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalMitVorsteuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusammenzugBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppenFussTotalTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusammenzug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAutokilometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungZusammenzugOhneVorsteuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZusammenzugWährungVorsteuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZusammenzugWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFussSeitenzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxEintrag
            // 
            this.mTextBoxEintrag.CanGrow = false;
            this.mTextBoxEintrag.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxEintrag, "mTextBoxEintrag");
            this.mTextBoxEintrag.Name = "mTextBoxEintrag";
            // 
            // mKundenLogoDirektAufBericht
            // 
            resources.ApplyResources(this.mKundenlogoDirektAufBericht, "mKundenlogoDirektAufBericht");
            this.mKundenlogoDirektAufBericht.ImageBytes = ((byte[])(resources.GetObject("mKundenlogoDirektAufBericht.ImageBytes")));
            this.mKundenlogoDirektAufBericht.Name = "mKundenlogoDirektAufBericht";
            this.mKundenlogoDirektAufBericht.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.mKundenlogoDirektAufBericht.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
            this.mLineBerichtKopf.LineWeight = 3F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.690552F;
            this.mLineBerichtKopf.Y1 = 1.262992F;
            this.mLineBerichtKopf.Y2 = 1.262992F;
            // 
            // mTextBoxFilterZeitraum
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            // 
            // mTextBoxFilterDebitoreNr
            // 
            resources.ApplyResources(this.mTextBoxFilterDebitoreNr, "mTextBoxFilterDebitoreNr");
            this.mTextBoxFilterDebitoreNr.Name = "mTextBoxFilterDebitoreNr";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "{PageNumber}/{PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Visible = false;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Visible = false;
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Visible = false;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.690552F;
            this.mLineSeitenFuss.Y1 = 0.7236221F;
            this.mLineSeitenFuss.Y2 = 0.7236221F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.Visible = false;
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.690552F;
            this.mLineSpaltenüberschriften.Y1 = 0.5562993F;
            this.mLineSpaltenüberschriften.Y2 = 0.5562993F;
            // 
            // mLineSubtotal1_2
            // 
            resources.ApplyResources(this.mLineSubtotal1_2, "mLineSubtotal1_2");
            this.mLineSubtotal1_2.LineColor = System.Drawing.Color.DimGray;
            this.mLineSubtotal1_2.LineWeight = 1F;
            this.mLineSubtotal1_2.Name = "mLineSubtotal1_2";
            this.mLineSubtotal1_2.X1 = 0F;
            this.mLineSubtotal1_2.X2 = 6.690552F;
            this.mLineSubtotal1_2.Y1 = 0.207874F;
            this.mLineSubtotal1_2.Y2 = 0.207874F;
            // 
            // mLabelSpaltenüberschriftText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            // 
            // mTextBoxBemerkungDetail
            // 
            this.mTextBoxBemerkungDetail.CanShrink = true;
            this.mTextBoxBemerkungDetail.DataField = "Bemerkungen";
            resources.ApplyResources(this.mTextBoxBemerkungDetail, "mTextBoxBemerkungDetail");
            this.mTextBoxBemerkungDetail.Name = "mTextBoxBemerkungDetail";
            // 
            // mTextBoxProvision
            // 
            this.mTextBoxProvision.CanGrow = false;
            this.mTextBoxProvision.DataField = "Total";
            resources.ApplyResources(this.mTextBoxProvision, "mTextBoxProvision");
            this.mTextBoxProvision.Name = "mTextBoxProvision";
            // 
            // mLineSubtotal1_1
            // 
            resources.ApplyResources(this.mLineSubtotal1_1, "mLineSubtotal1_1");
            this.mLineSubtotal1_1.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
            this.mLineSubtotal1_1.LineWeight = 3F;
            this.mLineSubtotal1_1.Name = "mLineSubtotal1_1";
            this.mLineSubtotal1_1.X1 = 0F;
            this.mLineSubtotal1_1.X2 = 6.690552F;
            this.mLineSubtotal1_1.Y1 = 0.007874012F;
            this.mLineSubtotal1_1.Y2 = 0.007874012F;
            // 
            // mTextBoxTotalGruppeSpesenart
            // 
            this.mTextBoxTotalGruppeSpesenart.CanGrow = false;
            resources.ApplyResources(this.mTextBoxTotalGruppeSpesenart, "mTextBoxTotalGruppeSpesenart");
            this.mTextBoxTotalGruppeSpesenart.DataField = "Spesenart";
            this.mTextBoxTotalGruppeSpesenart.Name = "mTextBoxTotalGruppeSpesenart";
            // 
            // mTextBoxGruppeAuslagen
            // 
            resources.ApplyResources(this.mTextBoxGruppeAuslagen, "mTextBoxGruppeAuslagen");
            this.mTextBoxGruppeAuslagen.Name = "mTextBoxGruppeAuslagen";
            // 
            // mTextBoxSubTotalTotal
            // 
            this.mTextBoxSubTotalTotal.CanGrow = false;
            resources.ApplyResources(this.mTextBoxSubTotalTotal, "mTextBoxSubTotalTotal");
            this.mTextBoxSubTotalTotal.DataField = "Total";
            this.mTextBoxSubTotalTotal.Name = "mTextBoxSubTotalTotal";
            this.mTextBoxSubTotalTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxSubTotalTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelSpaltenüberschriftBeleg
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBeleg, "mLabelSpaltenüberschriftBeleg");
            this.mLabelSpaltenüberschriftBeleg.Name = "mLabelSpaltenüberschriftBeleg";
            // 
            // mLabelSpaltenüberschriftTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelSpaltenüberschriftAnzahl
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAnzahl, "mLabelSpaltenüberschriftAnzahl");
            this.mLabelSpaltenüberschriftAnzahl.Name = "mLabelSpaltenüberschriftAnzahl";
            // 
            // mLabelSpaltenüberschriftMWST
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMWST, "mLabelSpaltenüberschriftMWST");
            this.mLabelSpaltenüberschriftMWST.Name = "mLabelSpaltenüberschriftMWST";
            // 
            // mLabelSpaltenüberschriftKonto
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKonto, "mLabelSpaltenüberschriftKonto");
            this.mLabelSpaltenüberschriftKonto.Name = "mLabelSpaltenüberschriftKonto";
            this.mLabelSpaltenüberschriftKonto.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // mTextBoxSubTotalAuslagenTotal
            // 
            this.mTextBoxSubTotalAuslagenTotal.CanGrow = false;
            resources.ApplyResources(this.mTextBoxSubTotalAuslagenTotal, "mTextBoxSubTotalAuslagenTotal");
            this.mTextBoxSubTotalAuslagenTotal.DataField = "Total";
            this.mTextBoxSubTotalAuslagenTotal.Name = "mTextBoxSubTotalAuslagenTotal";
            this.mTextBoxSubTotalAuslagenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxSubTotalAuslagenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLineSubtotal2_2
            // 
            resources.ApplyResources(this.mLineSubtotal2_2, "mLineSubtotal2_2");
            this.mLineSubtotal2_2.LineColor = System.Drawing.Color.DimGray;
            this.mLineSubtotal2_2.LineWeight = 1F;
            this.mLineSubtotal2_2.Name = "mLineSubtotal2_2";
            this.mLineSubtotal2_2.X1 = 0F;
            this.mLineSubtotal2_2.X2 = 6.690552F;
            this.mLineSubtotal2_2.Y1 = 0.207874F;
            this.mLineSubtotal2_2.Y2 = 0.207874F;
            // 
            // mTextBoxKontoMWST
            // 
            this.mTextBoxKontoMWST.CanGrow = false;
            resources.ApplyResources(this.mTextBoxKontoMWST, "mTextBoxKontoMWST");
            this.mTextBoxKontoMWST.DataField = "AufwandsKontoNr";
            this.mTextBoxKontoMWST.Name = "mTextBoxKontoMWST";
            this.mTextBoxKontoMWST.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // mTextBoxMwStSubTotal
            // 
            this.mTextBoxMwStSubTotal.CanGrow = false;
            resources.ApplyResources(this.mTextBoxMwStSubTotal, "mTextBoxMwStSubTotal");
            this.mTextBoxMwStSubTotal.DataField = "MWSTSatzFormatiert";
            this.mTextBoxMwStSubTotal.Name = "mTextBoxMwStSubTotal";
            // 
            // mTextBoxSubtotalAuslagen
            // 
            this.mTextBoxSubtotalAuslagen.CanGrow = false;
            resources.ApplyResources(this.mTextBoxSubtotalAuslagen, "mTextBoxSubtotalAuslagen");
            this.mTextBoxSubtotalAuslagen.Name = "mTextBoxSubtotalAuslagen";
            // 
            // mTextBoxBetragProEinheit
            // 
            this.mTextBoxBetragProEinheit.CanGrow = false;
            this.mTextBoxBetragProEinheit.DataField = "Betrag";
            resources.ApplyResources(this.mTextBoxBetragProEinheit, "mTextBoxBetragProEinheit");
            this.mTextBoxBetragProEinheit.Name = "mTextBoxBetragProEinheit";
            // 
            // mTextBoxEinheit
            // 
            this.mTextBoxEinheit.CanGrow = false;
            this.mTextBoxEinheit.DataField = "Anzahl";
            resources.ApplyResources(this.mTextBoxEinheit, "mTextBoxEinheit");
            this.mTextBoxEinheit.Name = "mTextBoxEinheit";
            // 
            // mTextBoxMwStDetail
            // 
            this.mTextBoxMwStDetail.CanGrow = false;
            this.mTextBoxMwStDetail.DataField = "MWSTSatzFormatiert";
            resources.ApplyResources(this.mTextBoxMwStDetail, "mTextBoxMwStDetail");
            this.mTextBoxMwStDetail.Name = "mTextBoxMwStDetail";
            // 
            // mTextBoxSubTotalBetrag
            // 
            this.mTextBoxSubTotalBetrag.CanGrow = false;
            resources.ApplyResources(this.mTextBoxSubTotalBetrag, "mTextBoxSubTotalBetrag");
            this.mTextBoxSubTotalBetrag.Name = "mTextBoxSubTotalBetrag";
            // 
            // mTextBoxFilterMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxFilterMitarbeiter, "mTextBoxFilterMitarbeiter");
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
            // 
            // mLabelFussUnterschrift
            // 
            resources.ApplyResources(this.mLabelFussUnterschrift, "mLabelFussUnterschrift");
            this.mLabelFussUnterschrift.Name = "mLabelFussUnterschrift";
            this.mLabelFussUnterschrift.Visible = false;
            // 
            // mLabelFussDatum
            // 
            resources.ApplyResources(this.mLabelFussDatum, "mLabelFussDatum");
            this.mLabelFussDatum.Name = "mLabelFussDatum";
            this.mLabelFussDatum.Visible = false;
            // 
            // mLabelFussSpesenempfänger
            // 
            resources.ApplyResources(this.mLabelFussSpesenempfänger, "mLabelFussSpesenempfänger");
            this.mLabelFussSpesenempfänger.Name = "mLabelFussSpesenempfänger";
            this.mLabelFussSpesenempfänger.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mLabelFussDatum2
            // 
            resources.ApplyResources(this.mLabelFussDatum2, "mLabelFussDatum2");
            this.mLabelFussDatum2.Name = "mLabelFussDatum2";
            this.mLabelFussDatum2.Visible = false;
            // 
            // mLabelFussVisum
            // 
            resources.ApplyResources(this.mLabelFussVisum, "mLabelFussVisum");
            this.mLabelFussVisum.Name = "mLabelFussVisum";
            this.mLabelFussVisum.Visible = false;
            // 
            // mLabelFussVorgesetzter
            // 
            resources.ApplyResources(this.mLabelFussVorgesetzter, "mLabelFussVorgesetzter");
            this.mLabelFussVorgesetzter.Name = "mLabelFussVorgesetzter";
            this.mLabelFussVorgesetzter.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mLabelFussKontrolleRechnungswesen
            // 
            resources.ApplyResources(this.mLabelFussKontrolleRechnungswesen, "mLabelFussKontrolleRechnungswesen");
            this.mLabelFussKontrolleRechnungswesen.Name = "mLabelFussKontrolleRechnungswesen";
            this.mLabelFussKontrolleRechnungswesen.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mLabelUnterschrift1
            // 
            this.mLabelUnterschrift1.Border.BottomColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift1.Border.LeftColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift1.Border.RightColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift1.Border.TopColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelUnterschrift1, "mLabelUnterschrift1");
            this.mLabelUnterschrift1.Name = "mLabelUnterschrift1";
            this.mLabelUnterschrift1.Visible = false;
            // 
            // mLabelUnterschrift2
            // 
            this.mLabelUnterschrift2.Border.BottomColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift2.Border.LeftColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift2.Border.RightColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift2.Border.TopColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelUnterschrift2, "mLabelUnterschrift2");
            this.mLabelUnterschrift2.Name = "mLabelUnterschrift2";
            this.mLabelUnterschrift2.Visible = false;
            // 
            // mLabelUnterschrift3
            // 
            this.mLabelUnterschrift3.Border.BottomColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift3.Border.LeftColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift3.Border.RightColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift3.Border.TopColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLabelUnterschrift3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelUnterschrift3, "mLabelUnterschrift3");
            this.mLabelUnterschrift3.Name = "mLabelUnterschrift3";
            this.mLabelUnterschrift3.Visible = false;
            // 
            // mTextBoxKontoDetail
            // 
            this.mTextBoxKontoDetail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.CanGrow = false;
            this.mTextBoxKontoDetail.DataField = "";
            resources.ApplyResources(this.mTextBoxKontoDetail, "mTextBoxKontoDetail");
            this.mTextBoxKontoDetail.Name = "mTextBoxKontoDetail";
            this.mTextBoxKontoDetail.Visible = false;
            // 
            // mTextBoxBeleg
            // 
            this.mTextBoxBeleg.CanGrow = false;
            resources.ApplyResources(this.mTextBoxBeleg, "mTextBoxBeleg");
            this.mTextBoxBeleg.Name = "mTextBoxBeleg";
            // 
            // mLabelDebitoren
            // 
            resources.ApplyResources(this.mLabelDebitoren, "mLabelDebitoren");
            this.mLabelDebitoren.DataField = "";
            this.mLabelDebitoren.Name = "mLabelDebitoren";
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.DataField = "";
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mLabelZeitraum
            // 
            resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
            this.mLabelZeitraum.DataField = "";
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mTextBoxFilterKST
            // 
            resources.ApplyResources(this.mTextBoxFilterKST, "mTextBoxFilterKST");
            this.mTextBoxFilterKST.Name = "mTextBoxFilterKST";
            // 
            // mTextBoxOrgEinheit
            // 
            resources.ApplyResources(this.mTextBoxOrgEinheit, "mTextBoxOrgEinheit");
            this.mTextBoxOrgEinheit.Name = "mTextBoxOrgEinheit";
            // 
            // mLabelKostenstelle
            // 
            resources.ApplyResources(this.mLabelKostenstelle, "mLabelKostenstelle");
            this.mLabelKostenstelle.DataField = "";
            this.mLabelKostenstelle.Name = "mLabelKostenstelle";
            // 
            // mLabelOrgEinheit
            // 
            resources.ApplyResources(this.mLabelOrgEinheit, "mLabelOrgEinheit");
            this.mLabelOrgEinheit.DataField = "";
            this.mLabelOrgEinheit.Name = "mLabelOrgEinheit";
            // 
            // mLinieSpesenempfänger
            // 
            resources.ApplyResources(this.mLinieSpesenempfänger, "mLinieSpesenempfänger");
            this.mLinieSpesenempfänger.LineColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.mLinieSpesenempfänger.LineWeight = 1F;
            this.mLinieSpesenempfänger.Name = "mLinieSpesenempfänger";
            this.mLinieSpesenempfänger.X1 = 2.790551F;
            this.mLinieSpesenempfänger.X2 = 5.79252F;
            this.mLinieSpesenempfänger.Y1 = 0.5708662F;
            this.mLinieSpesenempfänger.Y2 = 0.5708662F;
            // 
            // mLinieVorgesetzter
            // 
            resources.ApplyResources(this.mLinieVorgesetzter, "mLinieVorgesetzter");
            this.mLinieVorgesetzter.LineColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.mLinieVorgesetzter.LineWeight = 1F;
            this.mLinieVorgesetzter.Name = "mLinieVorgesetzter";
            this.mLinieVorgesetzter.X1 = 2.790551F;
            this.mLinieVorgesetzter.X2 = 5.79252F;
            this.mLinieVorgesetzter.Y1 = 0.9645671F;
            this.mLinieVorgesetzter.Y2 = 0.9645671F;
            // 
            // mLinieKontrolle
            // 
            resources.ApplyResources(this.mLinieKontrolle, "mLinieKontrolle");
            this.mLinieKontrolle.LineColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.mLinieKontrolle.LineWeight = 1F;
            this.mLinieKontrolle.Name = "mLinieKontrolle";
            this.mLinieKontrolle.X1 = 2.790551F;
            this.mLinieKontrolle.X2 = 5.79252F;
            this.mLinieKontrolle.Y1 = 1.358268F;
            this.mLinieKontrolle.Y2 = 1.358268F;
            // 
            // mLinieDetail
            // 
            resources.ApplyResources(this.mLinieDetail, "mLinieDetail");
            this.mLinieDetail.LineColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.mLinieDetail.LineWeight = 1F;
            this.mLinieDetail.Name = "mLinieDetail";
            this.mLinieDetail.X1 = 0F;
            this.mLinieDetail.X2 = 6.690552F;
            this.mLinieDetail.Y1 = 0.2F;
            this.mLinieDetail.Y2 = 0.2F;
            // 
            // mTextBoxWährungDetailBetrag
            // 
            this.mTextBoxWährungDetailBetrag.CanGrow = false;
            this.mTextBoxWährungDetailBetrag.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxWährungDetailBetrag, "mTextBoxWährungDetailBetrag");
            this.mTextBoxWährungDetailBetrag.Name = "mTextBoxWährungDetailBetrag";
            // 
            // mTextBoxWährungDetailTotal
            // 
            this.mTextBoxWährungDetailTotal.CanGrow = false;
            this.mTextBoxWährungDetailTotal.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxWährungDetailTotal, "mTextBoxWährungDetailTotal");
            this.mTextBoxWährungDetailTotal.Name = "mTextBoxWährungDetailTotal";
            this.mTextBoxWährungDetailTotal.Tag = "";
            // 
            // mTextBoxGruppenFussSpesenartMWSTWährung
            // 
            this.mTextBoxGruppenFussSpesenartMWSTWährung.CanGrow = false;
            this.mTextBoxGruppenFussSpesenartMWSTWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxGruppenFussSpesenartMWSTWährung, "mTextBoxGruppenFussSpesenartMWSTWährung");
            this.mTextBoxGruppenFussSpesenartMWSTWährung.Name = "mTextBoxGruppenFussSpesenartMWSTWährung";
            // 
            // mTextBoxWährungOhneVorsteuer
            // 
            this.mTextBoxWährungOhneVorsteuer.CanGrow = false;
            this.mTextBoxWährungOhneVorsteuer.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxWährungOhneVorsteuer, "mTextBoxWährungOhneVorsteuer");
            this.mTextBoxWährungOhneVorsteuer.Name = "mTextBoxWährungOhneVorsteuer";
            // 
            // mLabelZusammenzugTotal
            // 
            resources.ApplyResources(this.mLabelZusammenzugTotal, "mLabelZusammenzugTotal");
            this.mLabelZusammenzugTotal.Name = "mLabelZusammenzugTotal";
            // 
            // mLabelTotalMaterialleistungen
            // 
            resources.ApplyResources(this.mLabelTotalMaterialleistungen, "mLabelTotalMaterialleistungen");
            this.mLabelTotalMaterialleistungen.Name = "mLabelTotalMaterialleistungen";
            // 
            // mTextBoxTotalOhneVorsteuer
            // 
            this.mTextBoxTotalOhneVorsteuer.CanGrow = false;
            resources.ApplyResources(this.mTextBoxTotalOhneVorsteuer, "mTextBoxTotalOhneVorsteuer");
            this.mTextBoxTotalOhneVorsteuer.Name = "mTextBoxTotalOhneVorsteuer";
            // 
            // mTextBoxTotalExklMWST
            // 
            this.mTextBoxTotalExklMWST.CanGrow = false;
            this.mTextBoxTotalExklMWST.DataField = "Total";
            resources.ApplyResources(this.mTextBoxTotalExklMWST, "mTextBoxTotalExklMWST");
            this.mTextBoxTotalExklMWST.Name = "mTextBoxTotalExklMWST";
            this.mTextBoxTotalExklMWST.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalExklMWST.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mLineGruppenFussKunde3
            // 
            resources.ApplyResources(this.mLineGruppenFussKunde3, "mLineGruppenFussKunde3");
            this.mLineGruppenFussKunde3.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
            this.mLineGruppenFussKunde3.LineWeight = 3F;
            this.mLineGruppenFussKunde3.Name = "mLineGruppenFussKunde3";
            this.mLineGruppenFussKunde3.X1 = 0F;
            this.mLineGruppenFussKunde3.X2 = 3.937008F;
            this.mLineGruppenFussKunde3.Y1 = 0.8787402F;
            this.mLineGruppenFussKunde3.Y2 = 0.8787402F;
            // 
            // mLabelTotalPikettentschädigungen
            // 
            resources.ApplyResources(this.mLabelTotalPikettentschädigungen, "mLabelTotalPikettentschädigungen");
            this.mLabelTotalPikettentschädigungen.Name = "mLabelTotalPikettentschädigungen";
            // 
            // mTextBoxTotalMitVorsteuer
            // 
            this.mTextBoxTotalMitVorsteuer.CanGrow = false;
            resources.ApplyResources(this.mTextBoxTotalMitVorsteuer, "mTextBoxTotalMitVorsteuer");
            this.mTextBoxTotalMitVorsteuer.Name = "mTextBoxTotalMitVorsteuer";
            // 
            // mLineGruppenFussKunde4
            // 
            resources.ApplyResources(this.mLineGruppenFussKunde4, "mLineGruppenFussKunde4");
            this.mLineGruppenFussKunde4.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLineGruppenFussKunde4.LineWeight = 1F;
            this.mLineGruppenFussKunde4.Name = "mLineGruppenFussKunde4";
            this.mLineGruppenFussKunde4.X1 = 0F;
            this.mLineGruppenFussKunde4.X2 = 2.649209F;
            this.mLineGruppenFussKunde4.Y1 = 1.07874F;
            this.mLineGruppenFussKunde4.Y2 = 1.07874F;
            // 
            // mLineGruppenFussKunde2
            // 
            resources.ApplyResources(this.mLineGruppenFussKunde2, "mLineGruppenFussKunde2");
            this.mLineGruppenFussKunde2.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLineGruppenFussKunde2.LineWeight = 1F;
            this.mLineGruppenFussKunde2.Name = "mLineGruppenFussKunde2";
            this.mLineGruppenFussKunde2.X1 = 0.001181102F;
            this.mLineGruppenFussKunde2.X2 = 2.65039F;
            this.mLineGruppenFussKunde2.Y1 = 0.6787402F;
            this.mLineGruppenFussKunde2.Y2 = 0.6787402F;
            // 
            // mLabelZusammenzugBezeichnung
            // 
            resources.ApplyResources(this.mLabelZusammenzugBezeichnung, "mLabelZusammenzugBezeichnung");
            this.mLabelZusammenzugBezeichnung.Name = "mLabelZusammenzugBezeichnung";
            // 
            // mLabelGruppenFussTotalTotal
            // 
            resources.ApplyResources(this.mLabelGruppenFussTotalTotal, "mLabelGruppenFussTotalTotal");
            this.mLabelGruppenFussTotalTotal.Name = "mLabelGruppenFussTotalTotal";
            this.mLabelGruppenFussTotalTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mLabelZusammenzug
            // 
            resources.ApplyResources(this.mLabelZusammenzug, "mLabelZusammenzug");
            this.mLabelZusammenzug.Name = "mLabelZusammenzug";
            // 
            // mTextBoxAutokilometer
            // 
            this.mTextBoxAutokilometer.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAutokilometer, "mTextBoxAutokilometer");
            this.mTextBoxAutokilometer.Name = "mTextBoxAutokilometer";
            // 
            // mTextBoxWährungZusammenzugOhneVorsteuer
            // 
            this.mTextBoxWährungZusammenzugOhneVorsteuer.CanGrow = false;
            this.mTextBoxWährungZusammenzugOhneVorsteuer.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxWährungZusammenzugOhneVorsteuer, "mTextBoxWährungZusammenzugOhneVorsteuer");
            this.mTextBoxWährungZusammenzugOhneVorsteuer.Name = "mTextBoxWährungZusammenzugOhneVorsteuer";
            // 
            // mTextBoxZusammenzugWährungVorsteuer
            // 
            this.mTextBoxZusammenzugWährungVorsteuer.CanGrow = false;
            this.mTextBoxZusammenzugWährungVorsteuer.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxZusammenzugWährungVorsteuer, "mTextBoxZusammenzugWährungVorsteuer");
            this.mTextBoxZusammenzugWährungVorsteuer.Name = "mTextBoxZusammenzugWährungVorsteuer";
            // 
            // mTextBoxZusammenzugWährung
            // 
            this.mTextBoxZusammenzugWährung.CanGrow = false;
            this.mTextBoxZusammenzugWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxZusammenzugWährung, "mTextBoxZusammenzugWährung");
            this.mTextBoxZusammenzugWährung.Name = "mTextBoxZusammenzugWährung";
            // 
            // mPlatzhlaterZusammenzug1
            // 
            this.mPlatzhlaterZusammenzug1.CanShrink = true;
            resources.ApplyResources(this.mPlatzhlaterZusammenzug1, "mPlatzhlaterZusammenzug1");
            this.mPlatzhlaterZusammenzug1.Name = "mPlatzhlaterZusammenzug1";
            // 
            // mPlatzhlaterZusammenzug2
            // 
            this.mPlatzhlaterZusammenzug2.CanGrow = false;
            resources.ApplyResources(this.mPlatzhlaterZusammenzug2, "mPlatzhlaterZusammenzug2");
            this.mPlatzhlaterZusammenzug2.Name = "mPlatzhlaterZusammenzug2";
            // 
            // mPlatzhlaterZusammenzug3
            // 
            this.mPlatzhlaterZusammenzug3.CanGrow = false;
            resources.ApplyResources(this.mPlatzhlaterZusammenzug3, "mPlatzhlaterZusammenzug3");
            this.mPlatzhlaterZusammenzug3.Name = "mPlatzhlaterZusammenzug3";
            // 
            // mPlatzhlaterZusammenzug4
            // 
            this.mPlatzhlaterZusammenzug4.CanGrow = false;
            resources.ApplyResources(this.mPlatzhlaterZusammenzug4, "mPlatzhlaterZusammenzug4");
            this.mPlatzhlaterZusammenzug4.Name = "mPlatzhlaterZusammenzug4";
            // 
            // mReportInfoFussSeitenzahl
            // 
            this.mReportInfoFussSeitenzahl.FormatString = "{PageNumber}/{PageCount}";
            resources.ApplyResources(this.mReportInfoFussSeitenzahl, "mReportInfoFussSeitenzahl");
            this.mReportInfoFussSeitenzahl.Name = "mReportInfoFussSeitenzahl";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEintrag,
            this.mTextBoxBemerkungDetail,
            this.mTextBoxProvision,
            this.mTextBoxBetragProEinheit,
            this.mTextBoxEinheit,
            this.mTextBoxMwStDetail,
            this.mTextBoxKontoDetail,
            this.mLinieDetail,
            this.mTextBoxWährungDetailBetrag,
            this.mTextBoxWährungDetailTotal});
            this.Detail.Height = 1.19375F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterDebitoreNr,
            this.mTextBoxFilterMitarbeiter,
            this.mKundenlogoDirektAufBericht,
            this.mLabelDebitoren,
            this.mLabelMitarbeiter,
            this.mLabelZeitraum,
            this.mTextBoxFilterKST,
            this.mTextBoxOrgEinheit,
            this.mLabelKostenstelle,
            this.mLabelOrgEinheit});
            this.BerichtKopf.Height = 2.194882F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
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
            this.mLineSeitenFuss,
            this.mReportInfoFussSeitenzahl});
            this.SeitenFuss.Height = 0.2017225F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // GruppenKopfAuslagenMitOhneVorsteuerabzug
            // 
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftText,
            this.mTextBoxGruppeAuslagen,
            this.mLabelSpaltenüberschriftBeleg,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftAnzahl,
            this.mLabelSpaltenüberschriftMWST,
            this.mLabelSpaltenüberschriftKonto,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.DataField = "AuslagenOhneVorsteuerAbzug";
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.Height = 0.4062501F;
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.Name = "GruppenKopfAuslagenMitOhneVorsteuerabzug";
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussAuslagenMitOhneVorsteuerabzug
            // 
            this.GruppenFussAuslagenMitOhneVorsteuerabzug.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSubtotalAuslagen,
            this.mTextBoxSubTotalAuslagenTotal,
            this.mLineSubtotal2_2,
            this.mTextBoxWährungOhneVorsteuer});
            this.GruppenFussAuslagenMitOhneVorsteuerabzug.Height = 0.3653543F;
            this.GruppenFussAuslagenMitOhneVorsteuerabzug.Name = "GruppenFussAuslagenMitOhneVorsteuerabzug";
            // 
            // GruppenKopfSpesenartMWST
            // 
            this.GruppenKopfSpesenartMWST.CanShrink = true;
            this.GruppenKopfSpesenartMWST.DataField = "SortierungSpesenartMWST";
            this.GruppenKopfSpesenartMWST.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpesenartMWST.Height = 0F;
            this.GruppenKopfSpesenartMWST.Name = "GruppenKopfSpesenartMWST";
            this.GruppenKopfSpesenartMWST.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppenFussSpesenartMWST
            // 
            this.GruppenFussSpesenartMWST.CanGrow = false;
            this.GruppenFussSpesenartMWST.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBeleg,
            this.mTextBoxSubTotalBetrag,
            this.mTextBoxMwStSubTotal,
            this.mTextBoxKontoMWST,
            this.mTextBoxTotalGruppeSpesenart,
            this.mTextBoxSubTotalTotal,
            this.mLineSubtotal1_1,
            this.mLineSubtotal1_2,
            this.mTextBoxGruppenFussSpesenartMWSTWährung});
            this.GruppenFussSpesenartMWST.Height = 0.301624F;
            this.GruppenFussSpesenartMWST.Name = "GruppenFussSpesenartMWST";
            // 
            // GruppenKopfTotal
            // 
            this.GruppenKopfTotal.Height = 0F;
            this.GruppenKopfTotal.Name = "GruppenKopfTotal";
            // 
            // GruppenFussTotal
            // 
            this.GruppenFussTotal.CanGrow = false;
            this.GruppenFussTotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZusammenzugTotal,
            this.mLabelTotalMaterialleistungen,
            this.mTextBoxTotalOhneVorsteuer,
            this.mTextBoxTotalExklMWST,
            this.mLineGruppenFussKunde3,
            this.mLabelTotalPikettentschädigungen,
            this.mTextBoxTotalMitVorsteuer,
            this.mLineGruppenFussKunde4,
            this.mLineGruppenFussKunde2,
            this.mLabelZusammenzugBezeichnung,
            this.mLabelGruppenFussTotalTotal,
            this.mLabelZusammenzug,
            this.mTextBoxAutokilometer,
            this.mTextBoxWährungZusammenzugOhneVorsteuer,
            this.mTextBoxZusammenzugWährungVorsteuer,
            this.mTextBoxZusammenzugWährung,
            this.mPlatzhlaterZusammenzug1,
            this.mPlatzhlaterZusammenzug2,
            this.mPlatzhlaterZusammenzug3,
            this.mPlatzhlaterZusammenzug4});
            this.GruppenFussTotal.Height = 1.404725F;
            this.GruppenFussTotal.KeepTogether = true;
            this.GruppenFussTotal.Name = "GruppenFussTotal";
            // 
            // GruppenKopfUnterschriften
            // 
            this.GruppenKopfUnterschriften.CanGrow = false;
            this.GruppenKopfUnterschriften.Height = 0F;
            this.GruppenKopfUnterschriften.Name = "GruppenKopfUnterschriften";
            // 
            // GruppenFussUnterschriften
            // 
            this.GruppenFussUnterschriften.CanShrink = true;
            this.GruppenFussUnterschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFussUnterschrift,
            this.mLabelFussDatum,
            this.mLabelFussSpesenempfänger,
            this.mLabelFussDatum2,
            this.mLabelFussVisum,
            this.mLabelFussVorgesetzter,
            this.mLabelFussKontrolleRechnungswesen,
            this.mLabelUnterschrift1,
            this.mLabelUnterschrift2,
            this.mLabelUnterschrift3,
            this.mLinieSpesenempfänger,
            this.mLinieVorgesetzter,
            this.mLinieKontrolle});
            this.GruppenFussUnterschriften.Height = 1.410335F;
            this.GruppenFussUnterschriften.KeepTogether = true;
            this.GruppenFussUnterschriften.Name = "GruppenFussUnterschriften";
            this.GruppenFussUnterschriften.PrintAtBottom = true;
            // 
            // B1058_Spesenabrechnung_renvelioAT
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.719571F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterschriften);
            this.Sections.Add(this.GruppenKopfTotal);
            this.Sections.Add(this.GruppenKopfAuslagenMitOhneVorsteuerabzug);
            this.Sections.Add(this.GruppenKopfSpesenartMWST);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpesenartMWST);
            this.Sections.Add(this.GruppenFussAuslagenMitOhneVorsteuerabzug);
            this.Sections.Add(this.GruppenFussTotal);
            this.Sections.Add(this.GruppenFussUnterschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogoDirektAufBericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDebitoreNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppeSpesenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppeAuslagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalAuslagenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontoMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubtotalAuslagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragProEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussSpesenempfänger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVisum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVorgesetzter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussKontrolleRechnungswesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDebitoren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungDetailBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungDetailTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenFussSpesenartMWSTWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungOhneVorsteuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusammenzugTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMaterialleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalOhneVorsteuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalPikettentschädigungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalMitVorsteuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusammenzugBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppenFussTotalTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusammenzug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAutokilometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungZusammenzugOhneVorsteuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZusammenzugWährungVorsteuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZusammenzugWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlatzhlaterZusammenzug4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFussSeitenzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #region Explicit interface implementation for IBericht

        /// <summary>
        /// Forwards to SectionReport.Run, so callers that hold an IBericht can start rendering.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // Passes the synchronisation flag straight to SectionReport.Run.
            base.Run(syncDocument);
        }

        #endregion



        /// <summary>
        /// A single data row for the report. The target currency, currency symbol and converter are
        /// static and shared by all rows. SetzeStandarddaten must run before Betrag, Total or
        /// Währung is read, and a later call changes the values for every row.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Context used by Total to compute the cost. It is set only in SetzeStandarddaten.
            /// </summary>
            private static IKontext mKontext;

            /// <summary>
            /// Home currency that Total converts into.
            /// </summary>
            private static TMasterCurrency mZielwährung;

            /// <summary>
            /// Display text of the target currency. Every row returns it as Währung.
            /// </summary>
            private static string mWährungsSymbol;

            /// <summary>
            /// Converter used by Betrag. It is bound to the target currency when created.
            /// </summary>
            private static IWährungsrechner mWährungsrechner;

            /// <summary>
            /// The wrapped entry may be null. Every property checks for that and returns an empty
            /// value.
            /// </summary>
            private TExpenseService mSpeseneintrag;

            /// <summary>
            /// Replaces all four static values at once. Rows created earlier then report in the new
            /// currency too.
            /// </summary>
            public static void SetzeStandarddaten(IKontext pKontext, TMasterCurrency pZielwährung)
            {
                mKontext = pKontext;
                mZielwährung = pZielwährung;
                mWährungsSymbol = pZielwährung.DisplayMember;
                // A new converter is made on each call, tied to the context and currency passed
                // in.
                mWährungsrechner = new BcWährungsrechner(mKontext, mZielwährung);
            }

            public BerichtsDaten(TExpenseService pSpeseneintrag)
            {
                mSpeseneintrag = pSpeseneintrag;
                // Starts from the entry's valid VAT rate. ErzeugeBerichtsdaten may replace it with
                // a configured internal rate.
                mMWSTSatzIntern = pSpeseneintrag?.GültigerMWStSatz;
            }

            /// <summary>
            /// Returns the row object itself.
            /// </summary>
            public BerichtsDaten Instanz => this;

            /// <summary>
            /// int.MinValue is returned for a row without an entry, so no configured expense type
            /// can match it.
            /// </summary>
            public int SpesenartID => mSpeseneintrag?.TMasterExpense.ID ?? int.MinValue;

            public bool AuslagenOhneVorsteuerAbzug
            {
                // A missing rate, and a rate of zero or less, both count as "without input tax
                // deduction".
                get { return mSpeseneintrag == null || MWSTSatz == null; }
            }

            public string SortierungSpesenartMWST
            {
                get
                {
                    // The group key is built from the rate times 100 and the account number, and
                    // "_000" stands in for a missing rate. Example: rate 7.7 and account 6500 give
                    // "_770.0_6500". The key is compared as a string, so the final descending sort
                    // is lexical, not numeric.
                    return string.Empty + ((MWSTSatz.HasValue) ? "_" + (MWSTSatz.Value * 100) : "_000") + ((AufwandsKontoNr != null) ? "_" + AufwandsKontoNr : "_000");
                }
            }

            /// <summary>
            /// Temporäre Variabel um die Daten nach diesem Indez zu sortieren.
            /// </summary>
            public int SpezialGruppenSortierIndex { get; set; }

            /// <summary>
            /// The text is the designation of the expense type's account (TMasterAccount2), the
            /// same value as AufwandsKontoBezeichnung, not the expense type's own name. It is null
            /// when the account is missing.
            /// </summary>
            public string Spesenart => mSpeseneintrag == null ? "" : mSpeseneintrag.TMasterExpense.TMasterAccount2?.StrDesignation;

            /// <summary>
            /// Raw rate. It may hold zero or a negative value, which MWSTSatz hides.
            /// </summary>
            private decimal? mMWSTSatzIntern;

            public decimal? MWSTSatz
            {
                // Rates of zero or less are reported as null. They are then displayed as "-" and
                // grouped as "_000".
                get { return (mMWSTSatzIntern.HasValue && mMWSTSatzIntern.Value>0.0M) ? mMWSTSatzIntern : null; }
                // Stores any value unchanged, including zero, so a configured 0 % later reads as
                // null.
                set { mMWSTSatzIntern = value; }
            }

            public string MWSTSatzFormatiert
            {
                // Example: 7.7 gives "7.7%" and 8 gives "8%". The decimal separator follows the
                // current culture, and a missing rate gives "-".
                get { return MWSTSatz.HasValue ? MWSTSatz.Value.ToString("0.#") + "%" : "-"; }
            }

            /// <summary>
            /// Null for a row without an entry. ErzeugeBerichtsdaten leaves such rows out of the
            /// group ranking.
            /// </summary>
            public DateTime? Datum => mSpeseneintrag?.Datum;

            public string Bemerkungen
            {
                get
                {
                    if (mSpeseneintrag == null)
                    {
                        // Never empty. A single space is returned both when there is no entry and
                        // when the remark is blank.
                        return " ";
                    }
                    else
                    {
                        return string.IsNullOrWhiteSpace(mSpeseneintrag.StrRemarks)
                            ? " "
                            : mSpeseneintrag.StrRemarks;
                    }
                }
            }

            /// <summary>
            /// The account number groups the rows. A missing account makes the group key end in
            /// "_000".
            /// </summary>
            public string AufwandsKontoNr => mSpeseneintrag == null ? "" : mSpeseneintrag.TMasterExpense.TMasterAccount2?.StrAccountNo;

            public string AufwandsKontoBezeichnung
                => mSpeseneintrag == null ? "" : mSpeseneintrag.TMasterExpense.TMasterAccount2?.StrDesignation;

            /// <summary>
            /// Quantity of the entry. Zero is used when the row has no entry or the quantity is
            /// null.
            /// </summary>
            public decimal Anzahl => mSpeseneintrag?.DecQuantity ?? 0.0M;

            /// <summary>
            /// Converts the entry's internal cost into the home currency with arithmetic rounding.
            /// No five-Rappen step is applied here, unlike Total.
            /// </summary>
            public decimal? Betrag
                => mWährungsrechner.Umrechnen(mSpeseneintrag?.DecInternallyCosts, mSpeseneintrag?.TMasterCurrency,
                    mSpeseneintrag?.Rechnung, new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01));

            /// <summary>
            /// The detail, subtotal and grand-total boxes all bind to this value. They therefore
            /// sum figures that are already rounded to five Rappen.
            /// </summary>
            public decimal? Total
            {
                get
                {
                    if (mSpeseneintrag == null)
                    {
                        return null;
                    }

                    // The cost is converted into the home currency on every read, and the result
                    // is rounded to five Rappen.
                    decimal? lTotal = BcLeistungen.LiefereAufwand(mKontext, mSpeseneintrag, mSpeseneintrag?.TMasterCurrency, mZielwährung);

                    // A null cost stays null, so the row shows no amount and adds nothing to the
                    // report totals.
                    return RundeAuf5Rappen(lTotal);
                }
            }

            /// <summary>
            /// Every row returns the same symbol, whatever currency its entry was recorded in.
            /// </summary>
            public string Währung => mWährungsSymbol;
        }
    }
}
