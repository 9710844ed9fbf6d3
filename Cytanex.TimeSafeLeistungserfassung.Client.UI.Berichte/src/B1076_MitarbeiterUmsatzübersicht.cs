/*
 * Builds an ActiveReports section report that lists, per project, one employee's net revenue split
 * into already billed and still pending, each shown as time entries, a share of the Pauschalen and
 * a total, with grand totals underneath. A decorator must exist first (ErzeugeDecorator, then
 * Initialisiere), because nearly every other member reads it. ZeigeAnMitFilter fills default
 * criteria and opens the filter dialog. SetzeDatenquelle(Filterkriterien) then resolves the
 * employee, stores shared static state in BerichtsDaten and creates one row per project that has
 * time entries, sorted by name. While the report renders, bound text boxes read the BerichtsDaten
 * properties, and each of those reads runs fresh queries against the static context and filters.
 * BerichtEreignis_ReportStart fills the header and footer texts from the filter, the employee and
 * the system currency.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Druckt die Mitarbeiterumsätze über die Projekte.
    /// </summary>
    public class B1076_MitarbeiterUmsatzübersicht : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Attribute

        /// <summary>
        /// Das Berichts- und Layout-Objekt.
        /// </summary>
        public B1076_MitarbeiterUmsatzübersicht mReport;

        /// <summary>
        /// Der Decorator.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Der Mitarbeiter.
        /// </summary>
        private TEmployee mMitarbeiter;

        /// <summary>
        /// Detail section: one 0.2-inch row per BerichtsDaten item, kept together on one page,
        /// holding the project name, the six amount boxes and vertical separators.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Column heading band; its RepeatStyle OnPageIncludeNoDetail repeats it at the top of
        /// every page of the group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Footer band of the heading group; its six summary boxes use SummaryType GrandTotal over
        /// the same data fields as the detail boxes, so they add up every row of the report.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        /// <summary>
        /// Receives the employee's full name at report start through the decorator's
        /// SetzeControlText, matched by the control's Name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMitarbeiter;
        /// <summary>
        /// Bound to the BerichtsDaten property Projektname through its DataField; renaming either
        /// side breaks the binding without a compile error.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftEintrag2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschalenBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalBereitAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschalenNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNochNichtAbgerechnet;
        /// <summary>
        /// Grand total of ZeitBereitsAbgerechnet over all rows; the five other Summe boxes follow
        /// the same pattern for their own fields.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeZeitBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummePauschalenBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeTotalBereitsAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeZeitNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummePauschalenNochNichtAbgerechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeTotalNochNichtAbgerechnet;
        /// <summary>
        /// The numbered lines are vertical column separators at the same five X positions (about
        /// 2.78, 3.57, 4.40, 5.19 and 5.98 inches), split into separate pieces for the heading
        /// band, the detail row and the total band, so that together they draw continuous column
        /// borders.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        /// <summary>
        /// Filled at report start with the currency code of the system's base currency, the
        /// currency in which all amounts are summed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        #endregion

        #region Konstruktoren + Destruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public B1076_MitarbeiterUmsatzübersicht()
        {
            // Builds all sections, controls and style rules; the fields above stay null until this
            // has run.
            InitializeComponent();
            // Self-reference, so that code going through mReport.Decorator reaches the same
            // decorator as mDecorator.
            mReport = this;
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Liefert ein Symbol in der Grösse 16x16 Pixel als Bitmap.
        /// </summary>
        /// <returns>Das Symbol in der Grösse 16x16 Pixel als Bitmap.</returns>
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                // Small icon taken from the project resources.
                return Properties.Resources.bericht_statistik_16;
            }
        }

        /// <summary>
        /// Liefert ein Symbol in der Grösse 32x32 Pixel als Bitmap.
        /// </summary>
        /// <returns>Das Symbol in der Grösse 32x32 Pixel als Bitmap.</returns>
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                // Large icon taken from the project resources.
                return Properties.Resources.bericht_statistik_32;
            }
        }

        /// <summary>
        /// Gibt an, ob ein Excel-Export möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Reports Excel export as unavailable, so ExportiereInExcel below has nothing to do.
            get { return false; }
        }

        /// <summary>
        /// Exportiert das Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// Liefert den (initialisierten) Decorator.
        /// </summary>
        /// <returns>Der (initialisierte) Decorator.</returns>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Erzeugt einen Berichtsdecorator für diesen Bericht.
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition.</param>
        /// <returns>Der Berichtsdecorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator; Initialisiere, ReInitialisiere, the filter dialog
            // and all report events work on whichever instance is stored here.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // The same instance is returned to the caller and also kept for later use by this
            // report.
            return mDecorator;
        }

        /// <summary>
        /// Initiiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // Guards the required order: ErzeugeDecorator has to run before Initialisiere.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands the report itself to the decorator so that it can work on the report's
            // sections and controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Führt die Berichts-Initialisierung noch einmal aus. Dies kommt z.B. bei
        /// Vorschaufenstern zum Zuge, wo die Specifications erst nach dem Vorschaufenster
        /// gesetzt werden, aufgrund welcher der Bericht initialisiert wird.
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, there is no null check here, so ErzeugeDecorator must already
            // have run.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob die angegebenen Filterkriterien gültig sind.<br/>
        /// Es wird geprüft, ob ein Mitarbeiter ausgewählt ist.<br/>
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns>True, wenn die Filterkriterien gültig sind. Ansonsten false.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of an employee criterion is checked; a missing period passes, and
            // the period text and the time queries then use whatever the criteria hold.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                // An info message tells the user why the report will not run.
                Meldungen.ZeigeInfoMeldung("Der Mitarbeiter muss ausgewählt sein!");
                return false;
            }

            // Any criteria set that contains an employee key counts as valid.
            return true;
        }

        /// <summary>
        /// Prüft, ob der aktuelle Benutzer die Berechtigung besitzt,
        /// diesen Bericht anzusehen.<br/>
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien (nicht verwendet).</param>
        /// <returns>True, wenn der Benutzer berechtigt ist, den Bericht anzusehen. Ansonsten false.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Every user passes this check regardless of the criteria; the statistics read right
            // is exposed separately by HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// Die Datenquelle als IList.
        /// </summary>
        public IList DatenQuelle
        {
            // The "as" cast yields null when the current DataSource is not an IList.
            get { return DataSource as IList; }
            // Any object is accepted and assigned unchanged.
            set { DataSource = value; }
        }

        /// <summary>
        /// Setzt eine Datenquelle mit einem bestimmten Elementtyp.
        /// </summary>
        /// <typeparam name="T">Der Elementtyp.</typeparam>
        /// <param name="pElement">Die Datenquelle.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Both generic overloads assign DataSource the same way, so whichever one the compiler
            // picks for a list argument gives the same result.
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Liste mit dem angegebenen Elementen-Typ als Datenquelle.
        /// </summary>
        /// <typeparam name="T">Der generische Listen-Elementen-Typ.</typeparam>
        /// <param name="pElemente">Die Liste mit den Elementen vom angegebenen Typ.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Stores the typed list as the report's data source without converting it.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle (des Berichts) anhand der Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator first, because BerichtEreignis_ReportStart
            // later reads the period text from there.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Mitarbeiter ermitteln
            mMitarbeiter = LiefereMitarbeiterAusFilterkriterien(mDecorator.Filterkriterien, mDecorator.Kontext);
            // One BerichtsDaten element per listed project is collected here.
            var vDatenquelle = new List<BerichtsDaten>();

            // Filter erzeugen
            var vFilterkriterienMitarbeiterZeitraum = mDecorator.Filterkriterien.ErzeugeKopie();

            // Datenklasse mit Globaldaten des Berichts initialisieren
            BerichtsDaten.SetzeGlobaleDaten(mMitarbeiter, mDecorator.Kontext, vFilterkriterienMitarbeiterZeitraum);

            // Projektdaten laden
            var vJahresprojekte = BcProjekt.Liefere(mDecorator.Kontext);

            // Datenquelle zusammenbauen
            foreach (var vJahresprojekt in vJahresprojekte)
            {
                // Any earlier project criterion is removed first, so each pass filters on exactly
                // one project.
                vFilterkriterienMitarbeiterZeitraum.Entferne(FilterkriteriumArt.Projekt);
                // The filter object changed here is the same variable that was handed to
                // SetzeGlobaleDaten above.
                vFilterkriterienMitarbeiterZeitraum.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(vJahresprojekt));

                // Counts the time entries for this project under the employee and period criteria
                // in the filter.
                int vAnzahlZeiteinträge = BcZeiteintrag.LiefereAnzahl(mDecorator.Kontext, vFilterkriterienMitarbeiterZeitraum);

                // Projects with zero matching time entries get no row, so a project is listed only
                // if the employee has at least one time entry on it in the period.
                if (vAnzahlZeiteinträge >= 1)
                {
                    // The constructor reads the static filter that SetzeGlobaleDaten set, so
                    // SetzeGlobaleDaten must run before any row is created.
                    var vBerichtsdaten = new BerichtsDaten(vJahresprojekt);
                    // Only the row object is stored here; its amounts are not computed yet and are
                    // queried later, when the report reads the properties.
                    vDatenquelle.Add(vBerichtsdaten);
                }
            }

            // OrderBy is stable and uses the default string comparer on the project name, so
            // projects with the same name keep the order in which BcProjekt returned them.
            vDatenquelle = vDatenquelle.OrderBy(x => x.Projektname).ToList();
            // Every row amount is a query that runs later, when the report engine reads the bound
            // properties.
            SetzeDatenquelle(vDatenquelle);
        }

        /// <summary>
        /// Prüft, ob der Bericht für einen bestimmten Objekttyp aufgerufen werden kann.
        /// </summary>
        /// <param name="pObjektTyp">Der Objekttyp.</param>
        /// <returns>True, wenn der Bericht für den angegebenen Objekttyp aufgerufen werden kann. Ansonsten false.</returns>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares the exact type, so types derived from TEmployee make this return false.
            return typeof(TEmployee).Equals(pObjektTyp);
        }

        /// <summary>
        /// Gibt an, ob eine Vorschau möglich ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // A preview window may be used for this report.
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob das Berichts-Layout mit einem Layout-Import und -Export manipuliert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            // The layout may be imported and exported.
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            // Marks the report as a main report.
            get { return true; }
        }

        /// <summary>
        /// Liefert den Datenquellentyp.
        /// </summary>
        public Type DatenquelleTyp
        {
            // Rows are BerichtsDaten objects, whose public properties are the names the DataField
            // settings bind to.
            get { return typeof(BerichtsDaten); }
        }


        /// <summary>
        /// Liefert den Datenquellentyp (Ableitungsbasis).
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // No separate base type is used, so the base is the data type itself.
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt die Berichts-Vorschau an.
        /// </summary>
        /// <param name="pVorschaufenster">Das IBerichtsvorschaufenster.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set; the defaults are added in the overload that
            // follows.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Der Hook, um berichtsklassenspezifische Filterkriterien vor der Anzeige des
        /// Filter-Dialoges zu ergänzen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // With null criteria no defaults are added, and the null is stored on the decorator as
            // it is.
            if (pFilterkriterien != null)
            {
                 // Aktuellen Mitarbeiter vorbelegen
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(this.mDecorator.Kontext.AngemeldeterBenutzer.ID));

                // Jahr (aktuelles) vorbelegen
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum_Von,
                    new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
                // Together with the line above, the default period runs from January 1 of the
                // current year up to today, read from the local clock.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum_Bis,
                    new Filterkriterium(DateTime.Today));
            }
        }

        /// <summary>
        /// Zeigt die Berichts-Vorschau mit dem angegebenen Filter an.
        /// </summary>
        /// <param name="pVorschaufenster">Das IBerichtsvorschaufenster.</param>
        /// <param name="pFilterkriterien">Die Filterspezifikationen für den Bericht.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Defaults are added before the criteria are stored, so the dialog opens with the
            // logged-in user and the current year already filled in.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

            // The decorator holds the criteria that the dialog's control logic below edits.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The dialog is disposed when the using block ends, after the modal ShowDialog has
            // returned.
            using (var vFilterDialog = new FilterDialogB1076())
            {
                // Gives the dialog a reference to this report so that it can use this report's
                // members.
                vFilterDialog.Bericht = this;
                // Passes the preview window on to the dialog.
                vFilterDialog.Vorschaufenster = pVorschaufenster;

                // Filtersteuerelementesteuerung konfigurieren
                IFilterControlsLogik vFilterControlsLogik = new FilterControlsStandardLogik(
                    mDecorator.Kontext, vFilterDialog.FilterControls, mDecorator.Filterkriterien);
                // The standard control logic is bound to the decorator's context, the dialog's
                // filter controls and the same criteria object stored on the decorator.
                vFilterDialog.FilterControlsLogik = vFilterControlsLogik;

                // Data is loaded before the dialog is shown, so its controls are filled when it
                // opens.
                vFilterDialog.LadeDaten();
                // Blocks until the user closes the dialog.
                vFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Gibt an, daß der Bericht für diese Version verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // The report is offered in every program variant.
            get { return true; }
        }

        /// <summary>
        /// Gilt, wenn der Benutzer Leserechte für den Statistiken-Bereich hat.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Reads the logged-in user's read right for statistics; this needs a decorator with a
            // context.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
        }

        /// <summary>
        /// Der Berichtstyp.
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp of kind employee is created on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiter); }
        }

        /// <summary>
        /// Ist individuell?
        /// </summary>
        public bool IstIndividuell
        {
            // Marks the report as individual.
            get { return true; }
        }

        #endregion

        #region IBerichtEreignisse Members

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht gestartet wird.
        /// </summary>
        /// <param name="rpt">Der Bericht.</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record before the first FetchData event.
            mDecorator.AktuellerDatensatz = null;

            // Textfelder auffüllen
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            // The period text is built from the stored criteria with " - " between the start and
            // end values.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
            // Uses the employee resolved in SetzeDatenquelle(Filterkriterien), so the data source
            // has to be set before the report runs.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, mMitarbeiter.GanzerName);
            // Shows the base currency's code, the currency used to sum both the time entries and
            // the Pauschalen.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Berichtskopf formatiert wird.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Seitenkopf formatiert wird.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Detail-Kopf der Datumgruppe formatiert wird.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Detail-Teil des Berichtes formatiert wird.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Detail-Fuss der Datumgruppe formatiert wird.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Detail-Kopf der Berichtsaufschlüsselung formatiert wird.
        /// </summary>
        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Detail-Fuss der Berichtsaufschlüsselung formatiert wird.
        /// </summary>
        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Seitenfuss formatiert wird.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Berichtsfuss formatiert wird.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Das FetchData-Ereignis.
        /// </summary>
        /// <param name="pEOF">zeigt das Dataset-Ende an.</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record handling, including the end-of-data flag, is left to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Wird ausgelöst, wenn keine Daten im Bericht enthalten sind.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region private Member

        /// <summary>
        /// Liefert den in den Filterkriterien angegebenen Mitarbeiter.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <param name="pKontext"></param>
        /// <returns>Der in den Filterkriterien angegebene Mitarbeiter.</returns>
        private static TEmployee LiefereMitarbeiterAusFilterkriterien(Filterkriterien pFilterkriterien, IKontext pKontext)
        {
            // Null is the fallback when the criteria contain no employee ID.
            int? vMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter, null);

            // Without an ID, no lookup is made and null is returned.
            return vMitarbeiterID == null ? null : BcMitarbeiter.Liefere(pKontext, vMitarbeiterID.Value);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class; this class frees nothing of its own.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisiert die Berichtssektionen und Steuerelemente.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1076_MitarbeiterUmsatzübersicht));
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftEintrag2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZeitBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxPauschalenBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelPauschalenBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalBereitAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschalenNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeZeitBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxSummePauschalenBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeTotalBereitsAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeZeitNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummePauschalenNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeTotalNochNichtAbgerechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalenBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalBereitAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalenNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalenBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotalBereitsAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalenNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotalNochNichtAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.692914F;
            this.mLineBerichtKopf.Y1 = 1.002F;
            this.mLineBerichtKopf.Y2 = 1.002F;
            // 
            // mLabelFilterZeitraum
            // 
            resources.ApplyResources(this.mLabelFilterZeitraum, "mLabelFilterZeitraum");
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            // 
            // mTextBoxFilterZeitraum
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            // 
            // mTextBoxFilterMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxFilterMitarbeiter, "mTextBoxFilterMitarbeiter");
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
            // 
            // mLabelFilterMitarbeiter
            // 
            resources.ApplyResources(this.mLabelFilterMitarbeiter, "mLabelFilterMitarbeiter");
            this.mLabelFilterMitarbeiter.Name = "mLabelFilterMitarbeiter";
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
            this.mLineSeitenFuss.X2 = 6.692914F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.692914F;
            this.mLineSpaltenüberschriften.Y1 = 0.45F;
            this.mLineSpaltenüberschriften.Y2 = 0.45F;
            // 
            // mLabelSpaltenüberschriftEintrag2
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftEintrag2, "mLabelSpaltenüberschriftEintrag2");
            this.mLabelSpaltenüberschriftEintrag2.Name = "mLabelSpaltenüberschriftEintrag2";
            // 
            // mTextBoxProjektname
            // 
            this.mTextBoxProjektname.CanShrink = true;
            this.mTextBoxProjektname.DataField = "Projektname";
            resources.ApplyResources(this.mTextBoxProjektname, "mTextBoxProjektname");
            this.mTextBoxProjektname.Name = "mTextBoxProjektname";
            // 
            // mLabelZeitBereitsAbgerechnet
            // 
            resources.ApplyResources(this.mLabelZeitBereitsAbgerechnet, "mLabelZeitBereitsAbgerechnet");
            this.mLabelZeitBereitsAbgerechnet.Name = "mLabelZeitBereitsAbgerechnet";
            // 
            // mTextBoxPauschalenBereitsAbgerechnet
            // 
            this.mTextBoxPauschalenBereitsAbgerechnet.CanShrink = true;
            this.mTextBoxPauschalenBereitsAbgerechnet.DataField = "PauschalenBereitsAbgerechnet";
            resources.ApplyResources(this.mTextBoxPauschalenBereitsAbgerechnet, "mTextBoxPauschalenBereitsAbgerechnet");
            this.mTextBoxPauschalenBereitsAbgerechnet.Name = "mTextBoxPauschalenBereitsAbgerechnet";
            this.mTextBoxPauschalenBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mLabelPauschalenBereitsAbgerechnet
            // 
            resources.ApplyResources(this.mLabelPauschalenBereitsAbgerechnet, "mLabelPauschalenBereitsAbgerechnet");
            this.mLabelPauschalenBereitsAbgerechnet.Name = "mLabelPauschalenBereitsAbgerechnet";
            // 
            // mLabelTotalBereitAbgerechnet
            // 
            resources.ApplyResources(this.mLabelTotalBereitAbgerechnet, "mLabelTotalBereitAbgerechnet");
            this.mLabelTotalBereitAbgerechnet.Name = "mLabelTotalBereitAbgerechnet";
            this.mLabelTotalBereitAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 7, 0);
            // 
            // mLabelZeitNochNichtAbgerechnet
            // 
            resources.ApplyResources(this.mLabelZeitNochNichtAbgerechnet, "mLabelZeitNochNichtAbgerechnet");
            this.mLabelZeitNochNichtAbgerechnet.Name = "mLabelZeitNochNichtAbgerechnet";
            // 
            // mLabelPauschalenNochNichtAbgerechnet
            // 
            resources.ApplyResources(this.mLabelPauschalenNochNichtAbgerechnet, "mLabelPauschalenNochNichtAbgerechnet");
            this.mLabelPauschalenNochNichtAbgerechnet.Name = "mLabelPauschalenNochNichtAbgerechnet";
            // 
            // mLabelTotalNochNichtAbgerechnet
            // 
            resources.ApplyResources(this.mLabelTotalNochNichtAbgerechnet, "mLabelTotalNochNichtAbgerechnet");
            this.mLabelTotalNochNichtAbgerechnet.Name = "mLabelTotalNochNichtAbgerechnet";
            // 
            // mLabelBereitsAbgerechnet
            // 
            resources.ApplyResources(this.mLabelBereitsAbgerechnet, "mLabelBereitsAbgerechnet");
            this.mLabelBereitsAbgerechnet.Name = "mLabelBereitsAbgerechnet";
            this.mLabelBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 7, 0);
            // 
            // mLabelNochNichtAbgerechnet
            // 
            resources.ApplyResources(this.mLabelNochNichtAbgerechnet, "mLabelNochNichtAbgerechnet");
            this.mLabelNochNichtAbgerechnet.Name = "mLabelNochNichtAbgerechnet";
            // 
            // mTextBoxZeitBereitsAbgerechnet
            // 
            this.mTextBoxZeitBereitsAbgerechnet.CanShrink = true;
            this.mTextBoxZeitBereitsAbgerechnet.DataField = "ZeitBereitsAbgerechnet";
            resources.ApplyResources(this.mTextBoxZeitBereitsAbgerechnet, "mTextBoxZeitBereitsAbgerechnet");
            this.mTextBoxZeitBereitsAbgerechnet.Name = "mTextBoxZeitBereitsAbgerechnet";
            this.mTextBoxZeitBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mTextBoxZeitNochNichtAbgerechnet
            // 
            this.mTextBoxZeitNochNichtAbgerechnet.CanShrink = true;
            this.mTextBoxZeitNochNichtAbgerechnet.DataField = "ZeitNochNichtAbgerechnet";
            resources.ApplyResources(this.mTextBoxZeitNochNichtAbgerechnet, "mTextBoxZeitNochNichtAbgerechnet");
            this.mTextBoxZeitNochNichtAbgerechnet.Name = "mTextBoxZeitNochNichtAbgerechnet";
            this.mTextBoxZeitNochNichtAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mTextBoxTotalBereitsAbgerechnet
            // 
            this.mTextBoxTotalBereitsAbgerechnet.CanShrink = true;
            this.mTextBoxTotalBereitsAbgerechnet.DataField = "TotalBereitsAbgerechnet";
            resources.ApplyResources(this.mTextBoxTotalBereitsAbgerechnet, "mTextBoxTotalBereitsAbgerechnet");
            this.mTextBoxTotalBereitsAbgerechnet.Name = "mTextBoxTotalBereitsAbgerechnet";
            this.mTextBoxTotalBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 7, 0);
            // 
            // mTextBoxTotalNochNichtAbgerechnet
            // 
            this.mTextBoxTotalNochNichtAbgerechnet.CanShrink = true;
            this.mTextBoxTotalNochNichtAbgerechnet.DataField = "TotalNochNichtAbgerechnet";
            resources.ApplyResources(this.mTextBoxTotalNochNichtAbgerechnet, "mTextBoxTotalNochNichtAbgerechnet");
            this.mTextBoxTotalNochNichtAbgerechnet.Name = "mTextBoxTotalNochNichtAbgerechnet";
            // 
            // mTextBoxPauschalenNochNichtAbgerechnet
            // 
            this.mTextBoxPauschalenNochNichtAbgerechnet.CanShrink = true;
            this.mTextBoxPauschalenNochNichtAbgerechnet.DataField = "PauschalenNochNichtAbgerechnet";
            resources.ApplyResources(this.mTextBoxPauschalenNochNichtAbgerechnet, "mTextBoxPauschalenNochNichtAbgerechnet");
            this.mTextBoxPauschalenNochNichtAbgerechnet.Name = "mTextBoxPauschalenNochNichtAbgerechnet";
            this.mTextBoxPauschalenNochNichtAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // mTextBoxSummeZeitBereitsAbgerechnet
            // 
            this.mTextBoxSummeZeitBereitsAbgerechnet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeZeitBereitsAbgerechnet, "mTextBoxSummeZeitBereitsAbgerechnet");
            this.mTextBoxSummeZeitBereitsAbgerechnet.DataField = "ZeitBereitsAbgerechnet";
            this.mTextBoxSummeZeitBereitsAbgerechnet.Name = "mTextBoxSummeZeitBereitsAbgerechnet";
            this.mTextBoxSummeZeitBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            this.mTextBoxSummeZeitBereitsAbgerechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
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
            this.mLineTotal2.X2 = 6.692914F;
            this.mLineTotal2.Y1 = 0.2511811F;
            this.mLineTotal2.Y2 = 0.2511811F;
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.692914F;
            this.mLineTotal1.Y1 = 0.05104168F;
            this.mLineTotal1.Y2 = 0.051F;
            // 
            // mTextBoxSummePauschalenBereitsAbgerechnet
            // 
            this.mTextBoxSummePauschalenBereitsAbgerechnet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummePauschalenBereitsAbgerechnet, "mTextBoxSummePauschalenBereitsAbgerechnet");
            this.mTextBoxSummePauschalenBereitsAbgerechnet.DataField = "PauschalenBereitsAbgerechnet";
            this.mTextBoxSummePauschalenBereitsAbgerechnet.Name = "mTextBoxSummePauschalenBereitsAbgerechnet";
            this.mTextBoxSummePauschalenBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            this.mTextBoxSummePauschalenBereitsAbgerechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeTotalBereitsAbgerechnet
            // 
            this.mTextBoxSummeTotalBereitsAbgerechnet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeTotalBereitsAbgerechnet, "mTextBoxSummeTotalBereitsAbgerechnet");
            this.mTextBoxSummeTotalBereitsAbgerechnet.DataField = "TotalBereitsAbgerechnet";
            this.mTextBoxSummeTotalBereitsAbgerechnet.Name = "mTextBoxSummeTotalBereitsAbgerechnet";
            this.mTextBoxSummeTotalBereitsAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 7, 0);
            this.mTextBoxSummeTotalBereitsAbgerechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeZeitNochNichtAbgerechnet
            // 
            this.mTextBoxSummeZeitNochNichtAbgerechnet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeZeitNochNichtAbgerechnet, "mTextBoxSummeZeitNochNichtAbgerechnet");
            this.mTextBoxSummeZeitNochNichtAbgerechnet.DataField = "ZeitNochNichtAbgerechnet";
            this.mTextBoxSummeZeitNochNichtAbgerechnet.Name = "mTextBoxSummeZeitNochNichtAbgerechnet";
            this.mTextBoxSummeZeitNochNichtAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            this.mTextBoxSummeZeitNochNichtAbgerechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummePauschalenNochNichtAbgerechnet
            // 
            this.mTextBoxSummePauschalenNochNichtAbgerechnet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummePauschalenNochNichtAbgerechnet, "mTextBoxSummePauschalenNochNichtAbgerechnet");
            this.mTextBoxSummePauschalenNochNichtAbgerechnet.DataField = "PauschalenNochNichtAbgerechnet";
            this.mTextBoxSummePauschalenNochNichtAbgerechnet.Name = "mTextBoxSummePauschalenNochNichtAbgerechnet";
            this.mTextBoxSummePauschalenNochNichtAbgerechnet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            this.mTextBoxSummePauschalenNochNichtAbgerechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeTotalNochNichtAbgerechnet
            // 
            this.mTextBoxSummeTotalNochNichtAbgerechnet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeTotalNochNichtAbgerechnet, "mTextBoxSummeTotalNochNichtAbgerechnet");
            this.mTextBoxSummeTotalNochNichtAbgerechnet.DataField = "TotalNochNichtAbgerechnet";
            this.mTextBoxSummeTotalNochNichtAbgerechnet.Name = "mTextBoxSummeTotalNochNichtAbgerechnet";
            this.mTextBoxSummeTotalNochNichtAbgerechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 4.401969F;
            this.line1.X2 = 4.401969F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.4897638F;
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 4.401969F;
            this.line2.X2 = 4.401969F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.2F;
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 4.401969F;
            this.line3.X2 = 4.401969F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.2511811F;
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 3.57126F;
            this.line4.X2 = 3.57126F;
            this.line4.Y1 = 0.2F;
            this.line4.Y2 = 0.4897638F;
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 2.783859F;
            this.line5.X2 = 2.783859F;
            this.line5.Y1 = 0.2F;
            this.line5.Y2 = 0.4897638F;
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 3.57126F;
            this.line6.X2 = 3.57126F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.2F;
            // 
            // line7
            // 
            resources.ApplyResources(this.line7, "line7");
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 2.783859F;
            this.line7.X2 = 2.783859F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.2F;
            // 
            // line8
            // 
            resources.ApplyResources(this.line8, "line8");
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 3.57126F;
            this.line8.X2 = 3.57126F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.2511811F;
            // 
            // line9
            // 
            resources.ApplyResources(this.line9, "line9");
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 2.783859F;
            this.line9.X2 = 2.783859F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.2511811F;
            // 
            // line10
            // 
            resources.ApplyResources(this.line10, "line10");
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 5.189371F;
            this.line10.X2 = 5.189371F;
            this.line10.Y1 = 0.2F;
            this.line10.Y2 = 0.4897638F;
            // 
            // line11
            // 
            resources.ApplyResources(this.line11, "line11");
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 5.976772F;
            this.line11.X2 = 5.976772F;
            this.line11.Y1 = 0.2F;
            this.line11.Y2 = 0.4897638F;
            // 
            // line12
            // 
            resources.ApplyResources(this.line12, "line12");
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 5.189371F;
            this.line12.X2 = 5.189371F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0.2F;
            // 
            // line13
            // 
            resources.ApplyResources(this.line13, "line13");
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 5.976772F;
            this.line13.X2 = 5.976772F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.2F;
            // 
            // line14
            // 
            resources.ApplyResources(this.line14, "line14");
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 5.189371F;
            this.line14.X2 = 5.189371F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.2511811F;
            // 
            // line15
            // 
            resources.ApplyResources(this.line15, "line15");
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.X1 = 5.976772F;
            this.line15.X2 = 5.976772F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 0.2511811F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektname,
            this.mTextBoxPauschalenBereitsAbgerechnet,
            this.mTextBoxZeitBereitsAbgerechnet,
            this.mTextBoxZeitNochNichtAbgerechnet,
            this.mTextBoxTotalBereitsAbgerechnet,
            this.mTextBoxTotalNochNichtAbgerechnet,
            this.mTextBoxPauschalenNochNichtAbgerechnet,
            this.line2,
            this.line6,
            this.line7,
            this.line12,
            this.line13});
            this.Detail.Height = 0.2F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterMitarbeiter,
            this.mLabelFilterMitarbeiter,
            this.mTextBoxWährung,
            this.mLabelWährung});
            this.BerichtKopf.Height = 1.110056F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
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
            this.SeitenFuss.Height = 0.2956201F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftEintrag2,
            this.mLabelZeitBereitsAbgerechnet,
            this.mLineSpaltenüberschriften,
            this.mLabelPauschalenBereitsAbgerechnet,
            this.mLabelTotalBereitAbgerechnet,
            this.mLabelZeitNochNichtAbgerechnet,
            this.mLabelPauschalenNochNichtAbgerechnet,
            this.mLabelTotalNochNichtAbgerechnet,
            this.mLabelBereitsAbgerechnet,
            this.mLabelNochNichtAbgerechnet,
            this.line1,
            this.line4,
            this.line5,
            this.line10,
            this.line11});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4897638F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeZeitBereitsAbgerechnet,
            this.mLabelTotal,
            this.mTextBoxSummePauschalenBereitsAbgerechnet,
            this.mTextBoxSummeTotalBereitsAbgerechnet,
            this.mTextBoxSummeZeitNochNichtAbgerechnet,
            this.mTextBoxSummePauschalenNochNichtAbgerechnet,
            this.mTextBoxSummeTotalNochNichtAbgerechnet,
            this.mLineTotal1,
            this.mLineTotal2,
            this.line3,
            this.line8,
            this.line9,
            this.line14,
            this.line15});
            this.GruppenFussSpaltenüberschriften.Height = 0.308913F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1076_MitarbeiterUmsatzübersicht
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.692914F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalenBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalBereitAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalenNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalenBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotalBereitsAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalenNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotalNochNichtAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Implementierung von IBericht


        /// <summary>
        /// Explicit IBericht member that forwards to the inherited SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Explicit IBericht member that passes syncDocument on to the inherited SectionReport.Run
        /// overload.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }
        #endregion

        /// <summary>
        /// Ein internes Daten-Objekt zur Bereitstellung der Berichtsdaten.
        /// </summary>
        public class BerichtsDaten
        {

            /// <summary>
            /// Der Kontext.
            /// </summary>
            private static IKontext mKontext;

            /// <summary>
            /// Die Filterkriterien für den Mitarbeiter und Zeitraum.
            /// </summary>
            private static Filterkriterien mFilterkriterienMitarbeiterZeitraum;

            /// <summary>
            /// Die Filterkriterien für das Projekt, Mitarbeiter und Zeitraum.
            /// </summary>
            private Filterkriterien mFilterkriterienProjektMitarbeiterZeitraum;

            /// <summary>
            /// Der Mitarbeiter.
            /// </summary>
            public static TEmployee Mitarbeiter { get; set; }

            /// <summary>
            /// Das Projekt.
            /// </summary>
            public TProject Projekt { get; set; }

            /// <summary>
            /// Konstruktor.
            /// </summary>
            /// <param name="pProjekt">Das Projekt.</param>
            public BerichtsDaten(TProject pProjekt)
            {
                // The project is stored first because Projektname and the Pauschalen rounding read
                // it.
                this.Projekt = pProjekt;

                // The static filter must already be set through SetzeGlobaleDaten; if it is null,
                // this line throws.
                this.mFilterkriterienProjektMitarbeiterZeitraum = mFilterkriterienMitarbeiterZeitraum.ErzeugeKopie();
                // Adds this project to the row's own copy, so each row's queries are limited to
                // its own project.
                this.mFilterkriterienProjektMitarbeiterZeitraum.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(pProjekt));
            }

            /// <summary>
            /// Returns the row object itself.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }

            /// <summary>
            /// Liefert den Projektnamen.
            /// </summary>
            public string Projektname
            {
                // Also the sort key used in SetzeDatenquelle(Filterkriterien).
                get { return this.Projekt.Name; }
            }

            /// <summary>
            /// Liefert den Nettoertrag der Zeitleistungen bereits abgerechnet.
            /// </summary>
            public decimal ZeitBereitsAbgerechnet
            {
                // Each read runs a new query, because the value is not cached.
                get { return LiefereNettoErtragZeitleistungen(mFilterkriterienProjektMitarbeiterZeitraum, Verrechnungsstatus.Konstanten.Abgerechnet); }
            }

            /// <summary>
            /// Liefert den Anteil des Nettoertrags der Pauschalen bereits abgerechnet.
            /// </summary>
            public decimal PauschalenBereitsAbgerechnet
            {
                // The share is rounded with the project's own rounding mode, so this value can
                // differ slightly from an unrounded share.
                get { return LiefereProzentuellenAnteilPauschale(mFilterkriterienProjektMitarbeiterZeitraum, Verrechnungsstatus.Konstanten.Abgerechnet, this.Projekt.Rundungsart); }
            }

            /// <summary>
            /// Liefert den Nettoertrag total bereits abgerechnet.
            /// </summary>
            public decimal TotalBereitsAbgerechnet
            {
                // Reading this runs the queries behind both summands again.
                get { return this.ZeitBereitsAbgerechnet + this.PauschalenBereitsAbgerechnet; }
            }

            /// <summary>
            /// Liefert den Nettoertrag der Zeitleistungen noch nicht abgerechnet.
            /// </summary>
            public decimal ZeitNochNichtAbgerechnet
            {
                // Same calculation as ZeitBereitsAbgerechnet, but for entries still waiting to be
                // billed.
                get { return LiefereNettoErtragZeitleistungen(this.mFilterkriterienProjektMitarbeiterZeitraum, Verrechnungsstatus.Konstanten.AbrechnungAusstehend); }
            }

            /// <summary>
            /// Liefert den Anteil des Nettoertrags der Pauschalen noch nicht abgerechnet.
            /// </summary>
            public decimal PauschalenNochNichtAbgerechnet
            {
                // Same share calculation as for billed Pauschalen, but using the pending billing
                // status.
                get { return LiefereProzentuellenAnteilPauschale(mFilterkriterienProjektMitarbeiterZeitraum, Verrechnungsstatus.Konstanten.AbrechnungAusstehend, this.Projekt.Rundungsart); }
            }

            /// <summary>
            /// Liefert den Nettoertrag total noch nicht abgerechnet.
            /// </summary>
            public decimal TotalNochNichtAbgerechnet
            {
                // Reads both pending values, and with them their queries, again.
                get { return this.ZeitNochNichtAbgerechnet + this.PauschalenNochNichtAbgerechnet; }
            }

            /// <summary>
            /// Setzt die globalen Daten.
            /// </summary>
            /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
            /// <param name="pKontext">Das Kontext-Objekt.</param>
            /// <param name="pFilterkriterienMitarbeiterZeitraum">Die Filterkriterien.</param>
            public static void SetzeGlobaleDaten(TEmployee pMitarbeiter, IKontext pKontext, Filterkriterien pFilterkriterienMitarbeiterZeitraum)
            {
                // Shared by all rows; LiefereProzentuellenAnteilPauschale uses Mitarbeiter.ID to
                // pick this employee's durations.
                Mitarbeiter = pMitarbeiter;
                // Static context used by every query in this class, read when a property is
                // accessed rather than when the row is built.
                mKontext = pKontext;
                // Static filter holding employee and period; each row constructor copies it, and a
                // later call here replaces it for all rows built afterwards.
                mFilterkriterienMitarbeiterZeitraum = pFilterkriterienMitarbeiterZeitraum;
            }

            /// <summary>
            /// Liefert den Nettoertrag der Zeitleistungen.
            /// </summary>
            /// <param name="pFilterkriterienProjektMitarbeiterZeitraum">Die Filterkriterien.</param>
            /// <param name="pVerrechnungsstatus">Der Verrechnungsstatus.</param>
            /// <returns>Den Nettoertrag der Zeitleistungen.</returns>
            private static decimal LiefereNettoErtragZeitleistungen(Filterkriterien pFilterkriterienProjektMitarbeiterZeitraum, Verrechnungsstatus.Konstanten pVerrechnungsstatus)
            {
                // Works on a copy so that the row's own filter keeps no billing-status criterion
                // between calls.
                var vFilterkriterien = pFilterkriterienProjektMitarbeiterZeitraum.ErzeugeKopie();
                // The status enum is stored as its int value.
                vFilterkriterien.FügeHinzu(FilterkriteriumArt.Verrechnungsstatus, (int)pVerrechnungsstatus);

                // Loads the time entries of this project, employee, period and status.
                var vLeistungen = BcZeiteintrag.Liefere(mKontext, vFilterkriterien);

                // BildeSummeNettoErtrag is called only when at least one entry exists.
                if (vLeistungen.Count > 0)
                {
                    // Net revenue of these entries, summed in the base currency for the given
                    // status.
                    return BcLeistungen.BildeSummeNettoErtrag(mKontext, vLeistungen.ToList<ILeistung>(),
                        mKontext.SystemEinstellungen.Stammwährung, pVerrechnungsstatus);
                }

                // With no matching entries, the amount is zero.
                return 0.00m;
            }

            /// <summary>
            /// Liefert den Anteil des Mitarbeiters am Nettoertrag der Pauschalen.
            /// </summary>
            /// <param name="pFilterkriterienProjektMitarbeiterZeitraum">Die Filterkriterien.</param>
            /// <param name="pVerrechnungsstatus">Der Verrechnungsstatus.</param>
            /// <param name="pProjektRundungsart">Die Rundungsart des Projektes.</param>
            /// <returns>Den Anteil am Nettoertrag der Pauschalen.</returns>
            private static decimal LiefereProzentuellenAnteilPauschale(Filterkriterien pFilterkriterienProjektMitarbeiterZeitraum, Verrechnungsstatus.Konstanten pVerrechnungsstatus, Rundungsart pProjektRundungsart)
            {
                // Copy of the row filter, so the removal and addition below do not change the
                // row's own criteria.
                var vFilterkriterien = pFilterkriterienProjektMitarbeiterZeitraum.ErzeugeKopie();
                // Dropping the employee criterion loads the project's entries from all employees,
                // which the share calculation needs as its denominator.
                vFilterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);
                // Both time entries and Pauschalen below are limited to this billing status.
                vFilterkriterien.FügeHinzu(FilterkriteriumArt.Verrechnungsstatus, (int)pVerrechnungsstatus);

                // Zeitleistungen holen
                var vZeitleistungen = BcZeiteintrag.Liefere(mKontext, vFilterkriterien);

                // Gesamtsumme der Zeiten ohne Verrechnungskennzeichen ermitteln
                decimal vSummeAnstehenderWegZeiten =
                    vZeitleistungen.Where(x => x.BForInvoice == false).Sum(x => x.LDuration);

                // Ohne solche Zeiten kann keine Division ausgeführt werden
                if (vSummeAnstehenderWegZeiten == 0)
                {
                    // Returning here avoids a division by zero: with no entries whose BForInvoice
                    // is false, the employee gets no share.
                    return 0.00m;
                }

                // Summe dieser Zeiten des aktuellen Mitarbeiters
                decimal vSummeAnstehenderWegZeitenAktMA =
                     vZeitleistungen.Where(x => x.BForInvoice == false && x.MitarbeiterID == Mitarbeiter.ID).
                        Sum(x => x.LDuration);

                // Anteil des aktuellen Mitarbeiters an diesen Zeiten
                decimal vWegzeitMitarbeiterAnteil = vSummeAnstehenderWegZeitenAktMA / vSummeAnstehenderWegZeiten;

                // Pauschalen holen
                var vPauschalen = BcPauschale.Liefere(mKontext, vFilterkriterien);

                // Auf aktuellen Mitarbeiter verteilten Pauschalen-Betrag mit der Rundungsart des Projektes ermitteln:
                decimal vNettoErtragPsc = BcLeistungen.BildeSummeNettoErtrag(mKontext, vPauschalen.ToList<ILeistung>(),
                        mKontext.SystemEinstellungen.Stammwährung, pVerrechnungsstatus) * vWegzeitMitarbeiterAnteil;

                // Example: durations of 300 from all employees and 120 from this employee give a
                // share of 0.4; Pauschalen net revenue of 1000 then yields 400 before the
                // project's rounding mode is applied.
                return pProjektRundungsart.Runde(vNettoErtragPsc);
            }

        }
    }
}
