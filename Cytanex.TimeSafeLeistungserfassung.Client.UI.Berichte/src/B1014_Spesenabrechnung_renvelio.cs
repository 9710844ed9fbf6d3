/*
 * Builds an expense report for one employee as an ActiveReports section report, plus the
 * view-model rows it binds to. A caller first creates the decorator with ErzeugeDecorator, because
 * Initialisiere, the filter dialog and the data loading all work through that decorator and its
 * filter criteria. ZeigeAnMitFilter fills default criteria and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) stores the criteria, reads the XML configuration into
 * mKonfiguration, loads the expense entries, wraps them as BerichtsDaten, adjusts their VAT rates,
 * adds a placeholder row and sorts them. That configuration is later read by LiefereAutokilometer
 * during ReportStart, so data loading must run before the report runs. At ReportStart the header,
 * creditor and cost-center line and car-kilometre text are set in French or German, while group
 * subtotals and the grand total are summed by the report engine from the bound Total field.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using BO         = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using GrapeCity.ActiveReports;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using UserControls = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

    /// <summary>
    /// Erstellt die Spesenabrechnung eines Mitarbeiters.
    /// </summary>
    public class B1014_Spesenabrechnung_renvelio : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Die Konfiguration des Berichts.
        /// </summary>
        private B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration mKonfiguration;

        /// <summary>
        /// Berichtsdefinition.
        /// </summary>
        public B1014_Spesenabrechnung_renvelio mReport;

        /// <summary>
        /// Der Berichts-Decorator.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion

        #region Designer-Felder

        /// <summary>
        /// Detail band: one row per BerichtsDaten showing date, remarks, count, amount, VAT text,
        /// Total and an account box.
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
        /// Outer group, keyed on AuslagenOhneVorsteuerAbzug; its header holds the column titles and
        /// repeats on each page, and its footer shows the group subtotal.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAuslagenMitOhneVorsteuerabzug;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAuslagenMitOhneVorsteuerabzug;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag;
        /// <summary>
        /// Inner group, keyed on SortierungSpesenartMWST; the header has zero height, and the
        /// footer carries the per-group subtotal, account number, VAT text and the car-kilometre
        /// text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpesenartMWST;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpesenartMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        /// <summary>
        /// Filled at ReportStart with the creditor number and the cost-centre number.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKreditorKST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        /// <summary>
        /// Sits in the Detail band and is bound to Total, so it prints each row's count times
        /// amount.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProvision;
        /// <summary>
        /// Grand-total box over the whole report: it sums Total with SummaryType GrandTotal and
        /// SummaryRunning All.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalAuslagenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalGruppeSpesenart;
        /// <summary>
        /// Header of the total group; it has zero height, and its footer prints the grand total
        /// between two lines.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppeAuslagen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBeleg;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
        /// <summary>
        /// Subtotal of Total for the current expense-type/VAT group, reset per group by the report
        /// engine.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubTotalTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKonto;
        /// <summary>
        /// Subtotal of Total for the current with/without input-tax group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubTotalAuslagenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2_1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMwStSubTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubtotalAuslagen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMwStDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSubTotalBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        /// <summary>
        /// Filled at ReportStart with the employee's full name after a language-dependent prefix.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        /// <summary>
        /// Signature block group; its footer is kept together and printed at the bottom of the
        /// page.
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
        /// <summary>
        /// Receives the formatted "bisher/neu" kilometre text built in BerichtEreignis_ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAutokilometer;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUnterschrift1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUnterschrift2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUnterschrift3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontoDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeleg;

        #endregion

        #region Konstruktor
        /// <summary>
        /// Instantiiert den Bericht.
        /// </summary>
        public B1014_Spesenabrechnung_renvelio()
        {
            // Builds all sections, controls, group bindings and summaries before anything else
            // touches them.
            InitializeComponent();
            // mReport is this same instance; code below reads mReport.Decorator and mDecorator
            // interchangeably.
            mReport = this;
        }
        #endregion

        #region Eigenschaften
        
        /// <summary>
        /// Liefert das kleine Berichtssymbol.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.spesen_16; }
        }

        /// <summary>
        /// Liefert das grosse Berichtssymbol.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.spesen_32; }
        }

        /// <summary>
        /// Liefert True, wenn innerhalb des Reports der Export in eine Excel-Tabelle unterstützt wird.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Callers should check this flag, because ExportiereInExcel only throws.
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Berichtsinhalt in eine Excel-Arbeitsmappe (von diesem Bericht nicht unterstützt).
        /// </summary>
        public void ExportiereInExcel()
        {
            // Excel export is not offered for this report, so any call ends here with
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Der aktuelle Berichts-Decorator.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Stays null until ErzeugeDecorator has run.
            get { return mDecorator; }
        }

        #endregion

        #region Methoden

        #region ErzeugeDecorator
        /// <summary>
        /// Erzeugt den Berichts-Decorator.
        /// </summary>
        /// <param name="pKontext">Der Applikationskontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichts-Definition.</param>
        /// <returns>Der erzeugte Decorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator; filter criteria stored on the previous one are not
            // carried over.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        #endregion

        #region Initialisiere
        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator must come before Initialisiere.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Hands this report instance to the decorator so it can work on the report's sections
            // and controls.
            mDecorator.Initialisiere(this);
        }
        #endregion

        #region ReInitialisiere
        /// <summary>
        /// Re-Initialisiert den Bericht.
        /// </summary>
        public void ReInitialisiere()
        {
            // Delegates to the decorator created by ErzeugeDecorator, so that call must have
            // happened first.
            mDecorator.Reinitialisiere();
        }
        #endregion

        #region RundeAuf5Rappen
        /// <summary>
        /// Rundet einen Betrag auf 5 Rappen.
        /// </summary>
        /// <param name="pWert">Der Betrag</param>
        /// <returns>Der Betrag, gerundet auf 5 Rappen</returns>
        public decimal RundeAuf5Rappen(decimal pWert)
        {
            // Rounds to the nearest 0.05 via Rundungsart; for example 12.37 becomes 12.35 and
            // 12.38 becomes 12.40.
            return new Rundungsart(Rundungsart.Konstanten.Mathematisch0_05).Runde(pWert);
        }
        #endregion

        #region FilterKriterienPrüfen
        /// <summary>
        /// Prüft die angegeben Filterkriterien: Die Filterkriterien müssen einen Mitarbeiter enthalten.
        /// </summary>
        /// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
        /// <returns>True, falls die Kriterien korrekt sind, ansonst False</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of the employee criterion is checked; date range and status are
            // not validated here.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                // Shows the hint to the user and returns false, so the report is not produced
                // without an employee.
                UserControls.Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Mitarbeiter!");
                return (false);
            }

            return (true);
        }
        #endregion

        #region PrüfeBerechtigung
        /// <summary>
        /// Prüft die Berechtigung.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filter.</param>
        /// <returns>True, falls der Report ausgeführt werden darf, ansonst False.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No report-specific permission check: every caller is allowed.
            return (true);
        }
        #endregion

        #region DatenQuelle (Eigenschaft)
        /// <summary>
        /// Setzt/liefert die Datenquelle
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when the data source is not an IList, for example when a single object
            // was set via SetzeDatenquelle<T>(T).
            get { return DataSource as IList; }
            set { DataSource = value; }
        }
        #endregion

        #region SetzeDatenquelle
        /// <summary>
        /// Setzt die Datenquelle auf die gegebenen Daten.
        /// </summary>
        /// <typeparam name="T">Der generische Typ.</typeparam>
        /// <param name="pElement">Daten, die als Datenquelle dienen.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds a single object as the report's data source.
            DataSource = pElement;
        }
        #endregion

        #region SetzeDatenquelle
        /// <summary>
        /// Setzt die Datenquelle auf die gegebenen Datensätze.
        /// </summary>
        /// <typeparam name="T">Der generische Typ.</typeparam>
        /// <param name="pElemente">Daten, die als Datenquelle dienen.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Binds a typed list; SetzeDatenquelle(Filterkriterien) uses this overload with the
            // BerichtsDaten rows.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle basierend auf den angegebenen Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filter.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Must happen first: ErzeugeBerichtsdaten and LiefereAutokilometer read the criteria
            // from the decorator, not from the parameter.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Parses the report definition's XML into mKonfiguration; its lists of car-kilometre
            // types and VAT overrides feed the data building and ReportStart.
            mKonfiguration = B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Delegate-Methode setzen
            mKonfiguration.FordertDbEintragAn += Konfiguration_FordertDbEintragAn;

            // Loads, wraps, adjusts and sorts the rows, then binds the finished list as the data
            // source.
            List<BerichtsDaten> lDaten = ErzeugeBerichtsdaten();
            SetzeDatenquelle<BerichtsDaten>(lDaten);
        }

        /// <summary>
        /// Findet in der Datenbank den referenzierten Spesenarten-Eintrag via ID.
        /// </summary>
        /// <param name="pQuelle">Auslöser.</param>
        /// <param name="pArgumente">Argumente.</param>
        /// <returns>Der Spesenarten-Eintrag.</returns>
        TMasterExpense Konfiguration_FordertDbEintragAn(B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration pQuelle, B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration.FordertDbEintragAnEventArgs pArgumente)
        {
            // Lets the configuration resolve an expense type by its ID through the business layer,
            // using the decorator's context.
            return BO.BcSpesenart.Liefere(mDecorator.Kontext, pArgumente.SpesenartID);
        }
        #endregion

        #region IstMitarbeiterSpracheFranzösisch
        /// <summary>
        /// Prüft, ob die Spracheinstellung des Mitarbeiters Französisch ist.
        /// </summary>
        /// <returns>True, falls Französisch, ansonst False.</returns>
        public bool IstMitarbeiterSpracheFranzösisch 
        {
            get
            {
                // Reads the employee criterion; its Zahl is used as the employee ID. Each property
                // read queries the employee and user again, and ReportStart reads it several
                // times.
                Filterkriterium lMitarbeiterFilter = mReport.Decorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Mitarbeiter);
                TEmployee lMitarbeiter = BO.BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterFilter.Zahl);
                IBenutzer lBenutzer = new BO.BcBenutzer(mDecorator.Kontext, lMitarbeiter);

                // Compares the user's culture language as an integer with the fixed constant; any
                // other language yields false and the German texts.
                return (int)lBenutzer.KulturSprache == 0x1F40; // 0x1F40 = Französisch
            }
        }
        #endregion

        #region LiefereAutokilometer
        /// <summary>
        /// Liefert den vom Mitarbeiter alt (bisher) und neu erfassten Kilometer (wenn im Spesenart-Eintrag als Autokilometer-Spesenart gekennzeichnet).
        /// </summary>
        /// <param name="pBisher">Erfolgte Autokilometer (bisher).</param>
        /// <param name="pNeu">Erfolgte Autokilometer (neu).</param>
        public void LiefereAutokilometer(out decimal pBisher, out decimal pNeu)
        {
            // Works on a copy so the decorator's own criteria stay intact for the "neu" query
            // below.
            Filterkriterien lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);
            // Date range and billing status are removed so the "bisher" query ignores the report
            // period and status filter.
            lFilterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            lFilterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            lFilterkriterien.Entferne(FilterkriteriumArt.AbrechnungsStatus);
            
            // Zeitraum "Bisher": Spesen-Eintrag-Von-/Bis-Datum als DatumVon/DatumBis verwenden.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.SpesenEintragVonDatum));
            
            // The expense-entry end date becomes the upper date bound of the "bisher" period; with
            // the defaults this is yesterday.
            Filterkriterium lZweitesDatumFilter = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.SpesenEintragBisDatum);
            // The employee and any other criteria copied at the start stay in effect for this
            // query.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, lZweitesDatumFilter);

            // Spesen "Bisher" einlesen
            List<TExpenseService> lSpesenBisher = BO.BcSpeseneintrag.Liefere(mDecorator.Kontext, lFilterkriterien);
            // Sums DecQuantity of entries whose expense type matches a configured car-km type;
            // with types 5 and 7 configured and entries 5:120, 7:30 and 9:50, the result is 150. A
            // type listed twice in the configuration is counted twice.
            pBisher = 0.0M;
            foreach (B1014_Spesenabrechnung_renvelio_Konfiguration.SpesenartAutokilometer lAutokilometerSpesenart in mKonfiguration.SpesenartenAutokilometerIntern)
            {
                pBisher = pBisher + lSpesenBisher.Where(lSpeseneintrag => lSpeseneintrag.TMasterExpense.ID.Equals(lAutokilometerSpesenart.SpesenartID)).Select(lSpeseneintrag => lSpeseneintrag.DecQuantity).Sum();
            }

            // Re-queries with the unchanged report criteria (report period and status) to get the
            // "neu" entries.
            lSpesenBisher = BO.BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

            // Spesen "Neu" entnehmen
            pNeu = 0.0M;
            // Same summation as for "bisher", applied to the report-period entries.
            foreach (B1014_Spesenabrechnung_renvelio_Konfiguration.SpesenartAutokilometer lAutokilometerSpesenart in mKonfiguration.SpesenartenAutokilometerIntern)
            {
                pNeu = pNeu + lSpesenBisher.Where(lSpeseneintrag => lSpeseneintrag.TMasterExpense.ID.Equals(lAutokilometerSpesenart.SpesenartID)).Select(lSpeseneintrag => lSpeseneintrag.DecQuantity).Sum();
            }
        }
        #endregion

        #region ErzeugeBerichtsdaten
        /// <summary>
        /// Erzeugt die Daten.
        /// </summary>
        /// <returns>Der Berichtsdaten
        /// </returns>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Loads the employee's expense entries matching all current report criteria.
            List<TExpenseService> lSpeseneinträge = BO.BcSpeseneintrag.Liefere(mDecorator.Kontext, mReport.Decorator.Filterkriterien);

            var lResultat = new List<BerichtsDaten>();

            // Each entry becomes one BerichtsDaten row carrying its own effective VAT rate.
            lSpeseneinträge.ForEach(lSpeseneintrag => lResultat.Add(new BerichtsDaten(mDecorator.Kontext, lSpeseneintrag)));
            foreach (BerichtsDaten lSpeseneintrag in lResultat)
            {
                // Looks up a configured internal VAT rate for this row's expense type;
                // FirstOrDefault means the first matching configuration entry wins.
                B1014_Spesenabrechnung_renvelio_Konfiguration.SpesenartMitAbweichendemInternenMWSTSatz lSpesenArt = mKonfiguration.SpesenartenMitAbweichendemInternerMWSTSatz.FirstOrDefault(x => x.SpesenartID == lSpeseneintrag.SpesenartID);
                // The override replaces the entry's rate; a configured rate of zero or below makes
                // MWSTSatz null, which moves the row into the without-input-tax group.
                if (lSpesenArt != null)
                    lSpeseneintrag.MWSTSatz = lSpesenArt.Prozent;
            }

            // When no row is both without input tax and travel/meals, a placeholder row with a
            // null entry is added, so that group still prints, with an expense account number and
            // a null Total.
            if (lResultat.Count(x => x.AuslagenOhneVorsteuerAbzug && x.Spesenart == BerichtsDaten.SpesenartGruppe.ReiseVerpflegung) == 0)
                lResultat.Add(new BerichtsDaten(mDecorator.Kontext, null));

            // Sortierung:  1. alle Auslagen ohne Vorsteuerabzug
            //              2. alle Auslagen mit Vorsteuerabzug (MWST)
            //              jeweils nach Spesenart/MWST-Satz und Datum sortiert
            lResultat = lResultat.OrderByDescending(lEintrag => lEintrag.AuslagenOhneVorsteuerAbzug)
                                 .ThenByDescending(lEintrag => lEintrag.SortierungSpesenartMWST)
                                 .ThenBy(lEintrag => lEintrag.Datum)
                                 .ToList<BerichtsDaten>();


            // Rows come out in group order: rows without input tax first, since true sorts before
            // false descending. Keys then run descending as text, so "300_000" comes before
            // "100_000". Rows are then ordered by date, and the placeholder's null date sorts
            // first.
            return lResultat;
        }
        #endregion

        #region IstAufrufbarFürObjekt
        /// <summary>
        /// Prüft, ob der Bericht für das angegebene Objekt ausführbar ist.
        /// </summary>
        /// <param name="pObjektTyp">Der Objekttyp.</param>
        /// <returns>True, falls für diesen Objekttyp der Bericht ausführbar ist, ansonst False.</returns>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Offered only for employee objects; any other type, including a derived type, yields
            // false.
            return pObjektTyp.Equals(typeof(TEmployee));
        }
        #endregion

        #region IstVorschauVerfügbar (Eigenschaft)
        /// <summary>
        /// Gibt True zurück, wenn die Vorschau verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // A preview is always offered.
            get { return true; }
        }
        #endregion

        #region LayoutImportExportMöglich (Eigenschaft)
        /// <summary>
        /// Liefert True, wenn in den Berichtsdesigner ein- und Exportiert werden darf.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            // Layout import and export in the designer are always allowed.
            get { return true; }
        }
        #endregion
        
        #region IstHauptbericht (Eigenschaft)
        /// <summary>
        /// Liefert True, falls es sich bei diesem Bericht um einen Hauptbericht handelt.
        /// </summary>
        public bool IstHauptbericht
        {
            // Always listed as a main report.
            get { return true; }
        }
        #endregion

        #region DatenquelleTyp (Eigenschaft)
        /// <summary>
        /// <para>Liefert den Typ des Berichtsdatenobjektes, welches als Berichts-Datenquelle in der Berichtsdesigner-Textbox ausgewählt werden kann.
        /// Dies ist in der Regel der Typ der Klasse, die pro Berichtsdatensatz instantiiert wird.</para>
        /// <para>Typische Anwendungsfälle: In einem Bericht, der mehrere Datensätze anzeigt, laden sie die Datensätze und erzeugen daraus (mit Hilfe
        /// des Decorators) ein Datenobjekt (vom Typ 'DatenquelleTyp') und setzen es in den Berichts-Datenquellencontainer. Innerhalb eines Berichtsereignisses
        /// können Sie das Objekt wie folgt holen:<br/>
        /// Item lDaten = (Item) PageHeader.DataSource;
        /// </para>
        /// </summary>
        public Type DatenquelleTyp
        {
            // The designer lists BerichtsDaten properties as bindable fields; DataField names in
            // InitializeComponent must match them.
            get { return typeof(BerichtsDaten); }
        }
        #endregion

        #region DatenquelleTypBasis (Eigenschaft)
        /// <summary>
        /// <para>Liefert den Typ des Business Objects (BOs), welches der Designer für den DatenquelleTyp als Datenquelle in der Designer-Liste verwenden soll.</para>
        /// </summary>
        public Type DatenquelleTypBasis
        {
           // TExpenseService is the business type the designer shows behind BerichtsDaten.
           get { return typeof(TExpenseService); }
        }
        #endregion

        #region ZeigeAnMitFilter
        /// <summary>
        /// Zeigt den Bericht im Filter-Dialog, mit dem Filterwerten im FilterKriterien-Objekt an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster, innerhalb welchem die Vorschau angezeigt werden soll.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from empty criteria, so only the defaults from ErgänzeFilterkriterienVorgaben
            // apply.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Standardmässige Vorgabe für Filterkriterien des Berichtes.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // With null criteria, no defaults are added.
            if (pFilterkriterien == null)
                return;

            // Defaults to the logged-in user as employee and to the current month so far; on the
            // 17th, DatumVon is the 1st and DatumBis is the 17th of that month.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)));
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            // Berichtsspezifische Vorgaben setzen
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.SpesenEintragVonDatum, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            // The "bisher" period for car kilometres defaults to 1 January of the current year up
            // to yesterday, and LiefereAutokilometer reads it.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.SpesenEintragBisDatum, new Filterkriterium(DateTime.Today.AddDays(-1)));
        }

        /// <summary>
        /// Zeigt den Report im Filter-Dialog, mit dem Filterwerten im FilterKriterien-Objekt an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster, innerhalb welchem die Vorschau angezeigt werden soll.</param>
        /// <param name="pFilterkriterien">Wenn übergeben, dann werden die Filteranzeigwerte basierend auf den übergebenen Kriterien gesetzt.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Defaults are added into the passed object before the decorator takes it over.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

            // The filter-control logic below binds to these decorator criteria, so later changes
            // in the dialog land there.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The dialog is disposed once its modal run ends.
            using (FilterDialogB1014 lFilterDialog = new FilterDialogB1014())
            {
                // Only administrators get access to the report configuration from within the
                // dialog.
                lFilterDialog.DarfKonfigurationÄndern = mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
                // Subscribed here and removed after ShowDialog returns.
                lFilterDialog.ZeigeKonfiguration += lFilterDialog_ZeigeKonfiguration;
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                // Connects the dialog's filter controls to the decorator's criteria using the
                // standard logic.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // Hidden criteria are passed along without showing a control.
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.AktuellerAngemeldeterBenutzer, 
                    new Filterkriterium(true));

                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.AktuellePeriode, new Filterkriterium(true));

                // The billing-status combo offers exactly three choices: all, billed and not
                // billed.
                List<InternerAbrechnungsStatus> lStati = new List<InternerAbrechnungsStatus>();
                lStati.Add(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.Alle));
                var lAbgerechnet = new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.Abgerechnet);
                lStati.Add(lAbgerechnet);
                lStati.Add(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.NichtAbgerechnet));

                // Assumes the dialog's status control is a combo box; the cast throws otherwise.
                FilterControlComboBox lStatus = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.AbrechnungsStatus];
                lStatus._Datenquelle = lStati;

                // Users without read access to other users' data are locked to one employee: "all"
                // is removed and employee, personnel area and branch become read-only.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    FilterControlComboBox lMitarbeiter = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mitarbeiter];
                    lMitarbeiter._OptionAlle = false;
                    lMitarbeiter._Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.PersonalBereich])._Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Geschäftsstelle])._Schreibgeschützt = true;
                }

                // Controls are filled before the dialog is shown modally.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();

                // Detaching the handler keeps the dialog from holding a reference to this report's
                // handler.
                lFilterDialog.ZeigeKonfiguration -= lFilterDialog_ZeigeKonfiguration;
            }
        }

        /// <summary>
        /// Durch den Filterdialog ausgelöstes Ereignis 'ZeigeKonfiguration'
        /// </summary>
        /// <param name="pQuelle">Der Auslöser.</param>
        /// <param name="pArgumente">Die Argumente.</param>
        private void lFilterDialog_ZeigeKonfiguration(FilterDialogB1014 pQuelle, FilterDialogB1014.ZeigeKonfigurationEventArgs pArgumente)
        {
            // The wait cursor covers the time the configuration form takes to open.
            pQuelle.Cursor = Cursors.WaitCursor;

            B1014_Spesenabrechnung_renvelio_Konfiguration lForm = new B1014_Spesenabrechnung_renvelio_Konfiguration();
            // The decorator is passed by ref, so the form can replace the mDecorator field itself.
            lForm.ZeigeAn(ref mDecorator, pQuelle);

            // Restores the cursor after the configuration form has returned.
            pQuelle.Cursor = Cursors.Default;
        }
        #endregion

        #region IstFürProgammVarianteVerfügbar (Eigenschaft)
        /// <summary>
        /// Liefert True, falls der Bericht für die aktuelle Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Available in every program variant.
            get { return true; }
        }
        #endregion

        #region HatBenutzerGenügendRechte (Eigenschaft)
        /// <summary>
        /// Liefert True, falls der Benutzer genügend Rechte für den Bericht hat.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Virtual so a subclass can narrow access; here it is always true.
            get { return true; }
        }
        #endregion

        #region Typ (Eigenschaft)
        /// <summary>
        /// Liefert den Berichtstyp.
        /// </summary>
        public BerichtTyp Typ
        {
            // Each read returns a new standard report type.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }
        #endregion

        #region IstIndividuell (Eigenschaft)
        /// <summary>
        /// Liefert True, falls es sich um einen individuellen Bericht handelt.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }
        #endregion

        #region Run
        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        void IBericht.Run()
        {
            // The explicit interface member forwards to the SectionReport run.
            base.Run();
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        /// <param name="syncDocument">True, falls das Dokument synchron erzeugt werden soll.</param>
        void IBericht.Run(bool syncDocument)
        {
            // The same forwarding, with the caller choosing synchronous document generation.
            base.Run(syncDocument);
        }
        #endregion
        #endregion

        #region Ereignisdelegates

        #region BerichtEreignis_ReportStart
        /// <summary>
        /// Wird ausgelöst, wenn der Report gestartet wird. 
        /// </summary>
        /// <param name="rpt">Die Report-Instanz selber.</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears any record left from an earlier run before the first FetchData.
            mDecorator.AktuellerDatensatz = null;

            // Puts the common footer text built from the context into the page-footer label.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // The employee criterion must be present, which PrüfeFilterkriterien ensures before
            // the run.
            Filterkriterium lMitarbeiterFilter = mReport.Decorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Mitarbeiter);
            // The employee is loaded again here for the name, creditor attribute and cost centre.
            TEmployee lMitarbeiter = BO.BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterFilter.Zahl);

            // Chooses French or German header texts from the employee's language.
            if (IstMitarbeiterSpracheFranzösisch)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, string.Format("Collaborateur: {0}", lMitarbeiter.GanzerName));
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, string.Format("Période: {0}", mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ")));
            }
            else
            { 
               mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, string.Format("Mitarbeiter: {0}", lMitarbeiter.GanzerName));
               mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, string.Format("Zeitraum: {0}", mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ")));
            }

            // Resolves the attribute ID of free field 1 of string type on employees.
            Guid lKreditor = TEmployee.LiefereAttributIDFreiesFeldV433(1, Daten.AttributDatentyp.Datentyp.V433String);
            // The `as string` cast yields null for a non-string value, which string.Format then
            // prints as empty.
            string lKreditorNo = lMitarbeiter.LiefereAttributWert(lKreditor).Wert as string;

            // Trim removes the trailing space when the creditor number is empty, for example
            // "Kreditor Nr.:" before the four spaces and "KST: ".
            string lText;
            if (IstMitarbeiterSpracheFranzösisch)
            { lText = string.Format("No créancier: {0}", lKreditorNo).Trim() + "    " + "CDC: "; }
            else
            { lText = string.Format("Kreditor Nr.: {0}", lKreditorNo).Trim() + "    " + "KST: "; }

            // Cost-centre number is appended only when one is assigned; otherwise the text ends
            // after the label, for example "Kreditor Nr.: 4711    KST: ".
            if (lMitarbeiter.TCostCenter != null)
                lText += lMitarbeiter.TCostCenter.StrCostCenterNo;

            // The finished line goes into the report-header text box via the decorator.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKreditorKST.Name, lText);

            // Autokilometer der Spesenarten der Konfiguration: bisher (Spesen-Eintrag-Zeitraum) und neu (Berichtszeitraum).
            LiefereAutokilometer(out decimal lBisher, out decimal lNeu);
            // Both sums are shown as whole numbers with group separators, for example 1234.6
            // printed as 1,235 in a culture using a comma separator.
            mReport.Decorator.SetzeControlText(GruppenFussSpesenartMWST.Name, mTextBoxAutokilometer.Name,
                string.Format(IstMitarbeiterSpracheFranzösisch ? "Km voiture: avant {0:#,##0}, nouveau {1:#,##0}" : "Autokilometer: bisher {0:#,##0}, neu {1:#,##0}", lBisher, lNeu));
        }
        #endregion

        #region BerichtEreignis_BerichtKopf_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht das BerichtKopf-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }
        #endregion
        #region BerichtEreignis_SeitenKopf_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht das SeitenKopf-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }
        #endregion
        #region BerichtEreignis_GruppenKopfDatum_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den GruppenKopfDatum-Header anzeigt.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }
        #endregion
        #region BerichtEreignis_DetailFormat
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht das Detail-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }
        #endregion
        #region BerichtEreignis_GruppierungKopf_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht bei der ersten Gruppierung das Kopf-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }
        #endregion
        #region BerichtEreignis_GruppierungFuss_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht bei der ersten Gruppierung das Fuss-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }
        #endregion
        #region BerichtEreignis_SeitenFuss_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht das SeitenFuss-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
        #endregion
        #region BerichtEreignis_BerichtFuss_Format
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht das BerichtFuss-Segment anzeigt.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        #endregion
        #region BerichtEreignis_FetchData
        /// <summary>
        /// Wird für jeden Datenbank-Datensatz ausgelöst.
        /// </summary>
        /// <param name="pEOF">True, falls das Ende der Datensätze erreicht ist.</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record delivery is handled entirely by the decorator, which tracks the current
            // record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        #endregion

        #region BerichtEreignis_NoData
        /// <summary>
        /// Wird ausgelöst, wenn der Report aufgerufen wird, und keine Daten geliefert werden.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }
        #endregion
        #endregion
        
        #region Dispose
        /// <summary>
        /// Only the base cleanup runs; this class holds no further disposable state of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Creates all controls, applies localized resources, binds detail fields and group keys to
        /// BerichtsDaten properties, sets the summary boxes, section order, A4 portrait page and
        /// style sheet.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1014_Spesenabrechnung_renvelio));
            this.mTextBoxEintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogoDirektAufBericht = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterKreditorKST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSubtotal1_2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalAuslagenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.mLineSubtotal2_1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSubtotal2_2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMwStSubTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSubtotalAuslagen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMwStDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSubTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFussUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussSpesenempfänger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussDatum2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussVisum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussVorgesetzter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFussKontrolleRechnungswesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAutokilometer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUnterschrift1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUnterschrift2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUnterschrift3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKontoDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBeleg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKreditorKST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAuslagenTotal)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubtotalAuslagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussSpesenempfänger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVisum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVorgesetzter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussKontrolleRechnungswesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAutokilometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxEintrag
            // 
            this.mTextBoxEintrag.CanShrink = true;
            this.mTextBoxEintrag.DataField = "Datum";
            this.mTextBoxEintrag.OutputFormat = "dd.MM.yyyy";
            resources.ApplyResources(this.mTextBoxEintrag, "mTextBoxEintrag");
            this.mTextBoxEintrag.Name = "mTextBoxEintrag";
            // 
            // mKundenlogoDirektAufBericht
            // 
            resources.ApplyResources(this.mKundenlogoDirektAufBericht, "mKundenlogoDirektAufBericht");
            this.mKundenlogoDirektAufBericht.ImageBytes = ((byte[])(resources.GetObject("mKundenlogoDirektAufBericht.ImageBytes")));
            this.mKundenlogoDirektAufBericht.Name = "mKundenlogoDirektAufBericht";
            this.mKundenlogoDirektAufBericht.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Visible = false;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.690552F;
            this.mLineBerichtKopf.Y1 = 1.283071F;
            this.mLineBerichtKopf.Y2 = 1.277166F;
            // 
            // mTextBoxFilterZeitraum
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            // 
            // mTextBoxFilterKreditorKST
            // 
            resources.ApplyResources(this.mTextBoxFilterKreditorKST, "mTextBoxFilterKreditorKST");
            this.mTextBoxFilterKreditorKST.Name = "mTextBoxFilterKreditorKST";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.690552F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.690552F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.690552F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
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
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.690552F;
            this.mLineSpaltenüberschriften.Y1 = 0.5562993F;
            this.mLineSpaltenüberschriften.Y2 = 0.5562993F;
            // 
            // mLineSubtotal1_2
            // 
            resources.ApplyResources(this.mLineSubtotal1_2, "mLineSubtotal1_2");
            this.mLineSubtotal1_2.LineWeight = 1F;
            this.mLineSubtotal1_2.Name = "mLineSubtotal1_2";
            this.mLineSubtotal1_2.X1 = 0F;
            this.mLineSubtotal1_2.X2 = 6.690552F;
            this.mLineSubtotal1_2.Y1 = 0.2728347F;
            this.mLineSubtotal1_2.Y2 = 0.2728347F;
            // 
            // mLabelSpaltenüberschriftText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Bemerkungen";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // mTextBoxProvision
            // 
            this.mTextBoxProvision.CanShrink = true;
            this.mTextBoxProvision.DataField = "Total";
            resources.ApplyResources(this.mTextBoxProvision, "mTextBoxProvision");
            this.mTextBoxProvision.Name = "mTextBoxProvision";
            // 
            // mTextBoxTotalAuslagenTotal
            // 
            this.mTextBoxTotalAuslagenTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTotalAuslagenTotal, "mTextBoxTotalAuslagenTotal");
            this.mTextBoxTotalAuslagenTotal.DataField = "Total";
            this.mTextBoxTotalAuslagenTotal.Name = "mTextBoxTotalAuslagenTotal";
            this.mTextBoxTotalAuslagenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalAuslagenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mLineSubtotal1_1
            // 
            resources.ApplyResources(this.mLineSubtotal1_1, "mLineSubtotal1_1");
            this.mLineSubtotal1_1.LineWeight = 1F;
            this.mLineSubtotal1_1.Name = "mLineSubtotal1_1";
            this.mLineSubtotal1_1.X1 = 0F;
            this.mLineSubtotal1_1.X2 = 6.690552F;
            this.mLineSubtotal1_1.Y1 = 0.07283465F;
            this.mLineSubtotal1_1.Y2 = 0.07283465F;
            // 
            // mTextBoxTotalGruppeSpesenart
            // 
            this.mTextBoxTotalGruppeSpesenart.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTotalGruppeSpesenart, "mTextBoxTotalGruppeSpesenart");
            this.mTextBoxTotalGruppeSpesenart.Name = "mTextBoxTotalGruppeSpesenart";
            // 
            // mTextBoxGruppeAuslagen
            // 
            resources.ApplyResources(this.mTextBoxGruppeAuslagen, "mTextBoxGruppeAuslagen");
            this.mTextBoxGruppeAuslagen.Name = "mTextBoxGruppeAuslagen";
            // 
            // mTextBoxSubTotalTotal
            // 
            this.mTextBoxSubTotalTotal.CanShrink = true;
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
            this.mTextBoxSubTotalAuslagenTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSubTotalAuslagenTotal, "mTextBoxSubTotalAuslagenTotal");
            this.mTextBoxSubTotalAuslagenTotal.DataField = "Total";
            this.mTextBoxSubTotalAuslagenTotal.Name = "mTextBoxSubTotalAuslagenTotal";
            this.mTextBoxSubTotalAuslagenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxSubTotalAuslagenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLineSubtotal2_1
            // 
            resources.ApplyResources(this.mLineSubtotal2_1, "mLineSubtotal2_1");
            this.mLineSubtotal2_1.LineWeight = 1F;
            this.mLineSubtotal2_1.Name = "mLineSubtotal2_1";
            this.mLineSubtotal2_1.X1 = 0F;
            this.mLineSubtotal2_1.X2 = 6.690552F;
            this.mLineSubtotal2_1.Y1 = 0.05196851F;
            this.mLineSubtotal2_1.Y2 = 0.05196851F;
            // 
            // mLineSubtotal2_2
            // 
            resources.ApplyResources(this.mLineSubtotal2_2, "mLineSubtotal2_2");
            this.mLineSubtotal2_2.LineWeight = 1F;
            this.mLineSubtotal2_2.Name = "mLineSubtotal2_2";
            this.mLineSubtotal2_2.X1 = 0F;
            this.mLineSubtotal2_2.X2 = 6.690552F;
            this.mLineSubtotal2_2.Y1 = 0.2519685F;
            this.mLineSubtotal2_2.Y2 = 0.2519685F;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.DataField = "AufwandsKontoNr";
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // mTextBoxMwStSubTotal
            // 
            this.mTextBoxMwStSubTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxMwStSubTotal, "mTextBoxMwStSubTotal");
            this.mTextBoxMwStSubTotal.DataField = "MWSTSatzFormatiert";
            this.mTextBoxMwStSubTotal.Name = "mTextBoxMwStSubTotal";
            // 
            // mTextBoxSubtotalAuslagen
            // 
            this.mTextBoxSubtotalAuslagen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSubtotalAuslagen, "mTextBoxSubtotalAuslagen");
            this.mTextBoxSubtotalAuslagen.Name = "mTextBoxSubtotalAuslagen";
            // 
            // textBox5
            // 
            this.textBox5.CanShrink = true;
            this.textBox5.DataField = "Betrag";
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox6
            // 
            this.textBox6.CanShrink = true;
            this.textBox6.DataField = "Anzahl";
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // mTextBoxMwStDetail
            // 
            this.mTextBoxMwStDetail.CanShrink = true;
            this.mTextBoxMwStDetail.DataField = "MWSTSatzFormatiert";
            resources.ApplyResources(this.mTextBoxMwStDetail, "mTextBoxMwStDetail");
            this.mTextBoxMwStDetail.Name = "mTextBoxMwStDetail";
            // 
            // mTextBoxSubTotalBetrag
            // 
            this.mTextBoxSubTotalBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSubTotalBetrag, "mTextBoxSubTotalBetrag");
            this.mTextBoxSubTotalBetrag.Name = "mTextBoxSubTotalBetrag";
            // 
            // textBox9
            // 
            this.textBox9.CanShrink = true;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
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
            // 
            // mLabelFussDatum
            // 
            resources.ApplyResources(this.mLabelFussDatum, "mLabelFussDatum");
            this.mLabelFussDatum.Name = "mLabelFussDatum";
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
            // 
            // mLabelFussVisum
            // 
            resources.ApplyResources(this.mLabelFussVisum, "mLabelFussVisum");
            this.mLabelFussVisum.Name = "mLabelFussVisum";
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
            // mTextBoxAutokilometer
            // 
            this.mTextBoxAutokilometer.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAutokilometer, "mTextBoxAutokilometer");
            this.mTextBoxAutokilometer.Name = "mTextBoxAutokilometer";
            this.mTextBoxAutokilometer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 5, 0, 5);
            // 
            // label14
            // 
            this.label14.Border.BottomColor = System.Drawing.Color.DarkGray;
            this.label14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftColor = System.Drawing.Color.DarkGray;
            this.label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.RightColor = System.Drawing.Color.DarkGray;
            this.label14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopColor = System.Drawing.Color.DarkGray;
            this.label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // mLabelUnterschrift1
            // 
            this.mLabelUnterschrift1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelUnterschrift1, "mLabelUnterschrift1");
            this.mLabelUnterschrift1.Name = "mLabelUnterschrift1";
            // 
            // label15
            // 
            this.label15.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // mLabelUnterschrift2
            // 
            this.mLabelUnterschrift2.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift2.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift2.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift2.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelUnterschrift2, "mLabelUnterschrift2");
            this.mLabelUnterschrift2.Name = "mLabelUnterschrift2";
            // 
            // label18
            // 
            this.label18.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // mLabelUnterschrift3
            // 
            this.mLabelUnterschrift3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelUnterschrift3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLabelUnterschrift3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelUnterschrift3, "mLabelUnterschrift3");
            this.mLabelUnterschrift3.Name = "mLabelUnterschrift3";
            // 
            // mTextBoxKontoDetail
            // 
            this.mTextBoxKontoDetail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxKontoDetail.CanShrink = true;
            resources.ApplyResources(this.mTextBoxKontoDetail, "mTextBoxKontoDetail");
            this.mTextBoxKontoDetail.Name = "mTextBoxKontoDetail";
            // 
            // mTextBoxBeleg
            // 
            this.mTextBoxBeleg.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBeleg, "mTextBoxBeleg");
            this.mTextBoxBeleg.Name = "mTextBoxBeleg";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEintrag,
            this.textBox1,
            this.mTextBoxProvision,
            this.textBox5,
            this.textBox6,
            this.mTextBoxMwStDetail,
            this.mTextBoxKontoDetail});
            this.Detail.Height = 0.3083334F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterKreditorKST,
            this.mTextBoxFilterMitarbeiter,
            this.mKundenlogoDirektAufBericht});
            this.BerichtKopf.Height = 1.412024F;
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
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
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
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.Height = 0.5937501F;
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.Name = "GruppenKopfAuslagenMitOhneVorsteuerabzug";
            this.GruppenKopfAuslagenMitOhneVorsteuerabzug.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussAuslagenMitOhneVorsteuerabzug
            // 
            this.GruppenFussAuslagenMitOhneVorsteuerabzug.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSubtotalAuslagen,
            this.mTextBoxSubTotalAuslagenTotal,
            this.mLineSubtotal2_1,
            this.mLineSubtotal2_2});
            this.GruppenFussAuslagenMitOhneVorsteuerabzug.Height = 0.46875F;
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
            this.GruppenFussSpesenartMWST.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBeleg,
            this.mTextBoxAutokilometer,
            this.mTextBoxSubTotalBetrag,
            this.textBox9,
            this.mTextBoxMwStSubTotal,
            this.textBox3,
            this.mTextBoxTotalGruppeSpesenart,
            this.mTextBoxSubTotalTotal,
            this.mLineSubtotal1_1,
            this.mLineSubtotal1_2});
            this.GruppenFussSpesenartMWST.Height = 0.3476378F;
            this.GruppenFussSpesenartMWST.Name = "GruppenFussSpesenartMWST";
            // 
            // GruppenKopfTotal
            // 
            this.GruppenKopfTotal.Height = 0F;
            this.GruppenKopfTotal.Name = "GruppenKopfTotal";
            // 
            // GruppenFussTotal
            // 
            this.GruppenFussTotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalAuslagenTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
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
            this.GruppenFussUnterschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFussUnterschrift,
            this.mLabelFussDatum,
            this.mLabelFussSpesenempfänger,
            this.mLabelFussDatum2,
            this.mLabelFussVisum,
            this.mLabelFussVorgesetzter,
            this.mLabelFussKontrolleRechnungswesen,
            this.label14,
            this.mLabelUnterschrift1,
            this.label15,
            this.mLabelUnterschrift2,
            this.label18,
            this.mLabelUnterschrift3});
            this.GruppenFussUnterschriften.Height = 2.041667F;
            this.GruppenFussUnterschriften.KeepTogether = true;
            this.GruppenFussUnterschriften.Name = "GruppenFussUnterschriften";
            this.GruppenFussUnterschriften.PrintAtBottom = true;
            // 
            // B1014_Spesenabrechnung_renvelio
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.771654F;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogoDirektAufBericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKreditorKST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAuslagenTotal)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubtotalAuslagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMwStDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSubTotalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussSpesenempfänger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussDatum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVisum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussVorgesetzter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFussKontrolleRechnungswesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAutokilometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUnterschrift3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        
        #region Konstanten
        /// <summary>
        /// Die verschiedenen Arten, wie der Bericht sortiert werden kann.
        /// </summary>
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.PeriodeZeit;

        #endregion
        
        #region Klassen

        #region BerichtsDaten
        /// <summary>
        /// Wird als Daten-Basis verwendet. Kapselt die darzustellenden Daten an einem einzigen Ort, und bindet sie für die Darstellung im Report im Sinne eines ViewModels.
        /// </summary>
        public class BerichtsDaten
        {
            #region Felder
            /// <summary>
            /// Kept so the placeholder row can look up expense accounts.
            /// </summary>
            private IKontext mKontext;
            /// <summary>
            /// Der Eintrag einer Spesentätigkeit
            /// </summary>
            private TExpenseService mSpeseneintrag;
            /// <summary>
            /// Raw rate, taken from the entry or replaced by a configuration override; the MWSTSatz
            /// getter filters it.
            /// </summary>
            private decimal? mMWSTSatzIntern;
            #endregion
            
            #region Konstruktor
            /// <summary>
            /// Instantiiert das Objekt.
            /// </summary>
            /// <param name="pKontext">Der Kontext.</param>
            /// <param name="pSpeseneintrag">Der Spesen-Eintrag.</param>
            public BerichtsDaten(IKontext pKontext, TExpenseService pSpeseneintrag)
            {
                // A null entry is allowed and marks the placeholder row.
                mKontext = pKontext;
                mSpeseneintrag = pSpeseneintrag;

                // The placeholder starts without a rate; a real entry takes its effective VAT
                // rate.
                if (pSpeseneintrag == null)
                    this.mMWSTSatzIntern = null;
                else
                    this.mMWSTSatzIntern = pSpeseneintrag.GültigerMWStSatz;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Liefert die Instanz selber.
            /// </summary>
            public BerichtsDaten Instanz
            {
                // Exposes the row object itself as a field.
                get { return this; }
            }

            /// <summary>
            /// Liefert die Spesenart-ID.
            /// </summary>
            public int SpesenartID
            {
                // Int32.MinValue stands for "no expense type" on the placeholder, so it matches no
                // configured ID unless that value is configured.
                get
                {
                    // A real entry returns its expense type ID.
                    if (mSpeseneintrag == null)
                        return Int32.MinValue;
                    else
                        return mSpeseneintrag.TMasterExpense.ID;
                }
            }

            /// <summary>
            /// Prüft, ob die Auslage keinen Mehrwertsteuerabzug hat.
            /// </summary>
            public bool AuslagenOhneVorsteuerAbzug
            {
                // True for the placeholder and for any row whose MWSTSatz is null, which includes
                // zero and negative rates.
                get
                {                    
                    if (mSpeseneintrag == null)
                        return true;
                    else
                    {
                        if (MWSTSatz == null)
                            return true;
                        else
                            return false;                        
                    }
                }
            }

            /// <summary>
            /// Liefert den Sortierschlüssel aus Spesenart-Gruppe und MWST-Satz.
            /// </summary>
            public string SortierungSpesenartMWST
            {
                get
                {
                    // Prefix "300" for travel/meals and "100" for other types; Spesenart only
                    // returns these two, so the empty prefix is not reached.
                    string lResultat = string.Empty;
                    switch (Spesenart)
                    {
                        case SpesenartGruppe.ReiseVerpflegung:
                            lResultat = "300";
                            break;
                        case SpesenartGruppe.Andere:
                            lResultat = "100";
                            break;
                    }

                    // Appends the rate times 100 as text, or "000" without VAT; travel/meals at
                    // rate 8 gives "300_800", and a row without VAT gives "300_000".
                    if (MWSTSatz == null)
                        lResultat = lResultat + "_" + "000";
                    else
                        lResultat = lResultat + "_" + ((decimal)(MWSTSatz * 100)).ToString();

                    return lResultat;
                }
            }

            /// <summary>
            /// Liefert die Spesenart-bezogene Gruppe in Bezug auf MWST.
            /// </summary>
            public SpesenartGruppe Spesenart
            {
                get
                {
                    // The placeholder counts as travel/meals, the group it must fill.
                    if (mSpeseneintrag == null)
                        return SpesenartGruppe.ReiseVerpflegung;
                    else
                    {
                        // An expense type without a second account counts as "Andere"; one with it
                        // counts as travel/meals.
                        if (mSpeseneintrag.TMasterExpense.TMasterAccount2 == null)
                            return SpesenartGruppe.Andere;
                        else
                            return SpesenartGruppe.ReiseVerpflegung;
                    }
                }
            }

            /// <summary>
            /// Enthält den MWST-Satz.
            /// </summary>
            public decimal? MWSTSatz
            {
                get
                {
                    // Zero or negative rates are treated as no VAT, so 0 yields null and shows as
                    // "-".
                    if (mMWSTSatzIntern != null && mMWSTSatzIntern.Value > 0.0M)
                        return mMWSTSatzIntern;
                    else
                        return null;
                }
                // Stores the value unfiltered; the getter applies the positive-only rule on every
                // read.
                set { mMWSTSatzIntern = value; }
            }

            /// <summary>
            /// Liefert den formatierten MWST-Satz oder "-", falls kein MWST-Satz vorhanden ist.
            /// </summary>
            public string MWSTSatzFormatiert
            {
                get
                {
                    // At most one decimal place, for example 8 becomes "8%" and 7.7 becomes "7.7%"
                    // (separator per culture).
                    if (MWSTSatz != null)
                        return MWSTSatz.Value.ToString("0.#") + "%";
                    else
                        return "-";
                }
            }

            /// <summary>
            /// Liefert das Datum.
            /// </summary>
            public DateTime? Datum 
            { 
                get 
                { 
                    // Null for the placeholder, which makes it sort before dated rows.
                    if (mSpeseneintrag == null)
                        return null;
                    else
                        return this.mSpeseneintrag.Datum; 
                } 
            }

            /// <summary>
            /// Liefert die Bemerkungen.
            /// </summary>
            public string Bemerkungen 
            { 
                get
                {
                    // Returns a single space rather than an empty string for the placeholder or
                    // blank remarks.
                    if (mSpeseneintrag == null)
                        return " ";
                    else
                    {
                        if (string.IsNullOrWhiteSpace(this.mSpeseneintrag.StrRemarks))
                            return " ";
                        else
                            return this.mSpeseneintrag.StrRemarks;
                    }
                } 
            }

            /// <summary>
            /// Liefert die Aufwandkonto-Nr.
            /// </summary>
            public string AufwandsKontoNr
            {
                get
                {
                    // The placeholder shows the first expense-type account returned by the
                    // business layer, or a space when there is none.
                    if (mSpeseneintrag == null)
                    {
                        // Vorbelgeung #19708
                        var lKonten = BO.BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Aufwand, false, null);
                        // Index 0 is only read when the list is not empty.
                        if (lKonten.Count > 0)
                            return lKonten[0].StrAccountNo;
                        else
                            return " ";
                    }
                    else
                    {
                        // Without a second account on the expense type, a space is shown.
                        if (mSpeseneintrag.TMasterExpense.TMasterAccount2 == null)
                            return " ";
                        else
                            return this.mSpeseneintrag.TMasterExpense.TMasterAccount2.StrAccountNo;
                    }
                }
            }

            /// <summary>
            /// Liefert die Aufwandkonto-Bezeichnung.
            /// </summary>
            public string AufwandsKontoBezeichnung
            {
                get
                {
                    // Same lookup as AufwandsKontoNr, returning the account designation instead.
                    if (mSpeseneintrag == null)
                    {
                        // Vorbelgeung #19708
                        var lKonten = BO.BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Aufwand, false, null);
                        // Index 0 is only read when the list is not empty.
                        if (lKonten.Count > 0)
                            return lKonten[0].StrDesignation;
                        else
                            return " ";
                    }
                    else
                    {
                        // A space when the expense type has no second account.
                        if (mSpeseneintrag.TMasterExpense.TMasterAccount2 == null)
                            return " ";
                        else
                            return this.mSpeseneintrag.TMasterExpense.TMasterAccount2.StrDesignation;
                    }
                }
            }

            /// <summary>
            /// Liefert die Anzahl.
            /// </summary>
            public decimal Anzahl 
            { 
                get
                {
                    // The placeholder reports count 0.
                    if (mSpeseneintrag == null)
                        return 0.0M;
                    else
                        return this.mSpeseneintrag.DecQuantity; 
                } 
            }

            /// <summary>
            /// Liefert den Betrag.
            /// </summary>
            public decimal? Betrag 
            { 
                get
                {
                    // Null for the placeholder, which also makes its Total null.
                    if (mSpeseneintrag == null)
                        return null;
                    else
                        return this.mSpeseneintrag.DecInternallyCosts; 
                }
            }

            /// <summary>
            /// Liefert den Total.
            /// </summary>
            public decimal? Total 
            { 
                get 
                {
                    // Total is count times internal cost, for example 3 × 12.50 = 37.50; it is
                    // null whenever Betrag is null.
                    if (this.Betrag == null)
                        return null;
                    else
                        return this.Anzahl * mSpeseneintrag.DecInternallyCosts;
                } 
            }
            #endregion

            #region Konstanten
            /// <summary>
            /// Die Gruppierungen.
            /// </summary>
            public enum SpesenartGruppe
            {
                /// <summary>
                /// Group values used by Spesenart; the sort key uses its own "300" and "100"
                /// prefixes, not these numbers.
                /// </summary>
                ReiseVerpflegung = 1, 
                Andere = 3
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
