/*
 * Builds a landscape section report of post-calculation figures per project for a date range and
 * prepares the data rows it prints. A caller first creates the decorator with ErzeugeDecorator and
 * then calls Initialisiere; nearly every other member reads mDecorator and its Filterkriterien.
 * ZeigeAnMitFilter preloads a filter dialog with a range from the start of the current year to
 * now. SetzeDatenquelle with criteria stores them in the decorator, queries the projects and wraps
 * each one in a BerichtsDaten row that reads the date range through a static decorator reference.
 * It can drop rows with no actual revenue and no actual cost, and sorts the rest by project
 * number. At report start, header text boxes are filled from the same criteria, fetching rows is
 * handed to the decorator, and the group footer shows grand totals over the bound columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// GUI für Berichtsdefinition 'Nachkalkulation für einen Zeitraum'
    /// </summary>
    public class B1067_NachkalkulationFuerEinenZeitraum : SectionReport, IBericht, IBerichtEreignisse
    {
        //###############################################################
        //Instanzattribute
        //###############################################################
        private B1067_NachkalkulationFuerEinenZeitraum mReport;
        /// <summary>
        /// Set only by ErzeugeDecorator. It carries the context, the filter criteria and the
        /// current record, and it is the one object that data building, the filter dialog and the
        /// report events all share.
        /// </summary>
        protected BerichtDecorator mDecorator;

        //----------------------------------------------
        // Attribute
        //----------------------------------------------
        private System.ComponentModel.IContainer components;

        //----------------------------------------------
        // Controls
        //----------------------------------------------
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// The Name strings of BerichtKopf and SeitenFuss are passed to the decorator at report
        /// start to find the header and footer text boxes whose text is set in code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatumVon;
        /// <summary>
        /// Not data-bound; its text is set once at report start from the date criteria.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitbereich;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandattyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMandatName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwandZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandatName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKundenNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtragIst;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudgetAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwandIst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragIst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandIst;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGewinn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinn;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        /// <summary>
        /// Not data-bound; it shows either the selected customer's display text or the localized
        /// "all" value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        /// <summary>
        /// Not data-bound; it shows either the selected project type's designation, "-" when the id
        /// does not resolve, or the localized "all" value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekttyp;
        /// <summary>
        /// This group header is hidden and has zero height, so only its footer is visible. The
        /// footer holds the total label and the summary boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader mGruppenKopfSummierung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter mGruppenFussSummierung;
        /// <summary>
        /// The summary text boxes use the same DataField names as the detail boxes with
        /// SummaryType.GrandTotal, so each one adds up its column over every row in the data
        /// source.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummierungAufwandZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummierungErtragIst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummierungBudgetAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummierungAuwandIst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummierungGewinn;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSummierung1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSummierung2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;

        //###############################################################
        //Instanzkonstruktoren
        //###############################################################
        /// <summary>
        /// Konstruktor
        /// </summary>
        public B1067_NachkalkulationFuerEinenZeitraum()
            : base()
        {
            // Erforderlich für die Unterstützung des Windows Form Designer
            InitializeComponent();
            mReport = this;
        }

        /// <summary>
        /// Liefert den Decorator, der den Zugriff auf die Datenbank unterstützt.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Liefert ein kleines Symbol für den Bericht.
        /// </summary>
        public virtual Bitmap SymbolKlein { get { return Properties.Resources.bericht_projekt_16; } }

        /// <summary>
        /// Liefert ein großes Symbol für den Bericht.
        /// </summary>
        public virtual Bitmap SymbolGross { get { return Properties.Resources.bericht_projekt_32; } }

        /// <summary>
        /// Gibt an, ob ein Export nach Excel möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        ///  Exportiert den Berichtsinhalt in eine Excel-Datei (*.xls).
        /// </summary>
        public void ExportiereInExcel()
        {
            // Always throws, which matches ExcelExportIstMöglich returning false; callers have to
            // check that flag before calling.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Liefert die Berichtsdatenquelle.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The as-cast yields null when DataSource is not an IList, for example after the
            // single-element SetzeDatenquelle overload was given a non-list value.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Gibt an, ob der angemeldete Benutzer genügend Rechte hat diesen Bericht zu verwenden.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Only the read right on projects is checked. The decorator must exist and its context
            // must have a logged-in user before this is read.
            get { return ((IZugriffsController)Decorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen; }
        }

        /// <summary>
        /// Erzeugt den Berichtsdecorator.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the stored decorator, so later events and data building work with
            // the most recent context and definition.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiere mit Hilfe des DecoratorPatterns
        /// </summary>
        public virtual void Initialisiere()
        {
            if (mDecorator == null)
            {
                // Initialisiere requires ErzeugeDecorator to have been called first; almost every
                // other member uses mDecorator without a null check.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // The report passes itself so the decorator can attach to this report instance.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Re-initialisiere mit Hilfe des DecoratorPatterns
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, there is no null check here, so ErzeugeDecorator must already
            // have run.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Liefert <c>true</c> falls der Bericht für den angegebene Objekttyp aufrufbar ist, sonst <c>false</c>
        /// </summary>
        /// <param name="pObjektTyp"></param>		
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report can be opened from a customer or from a project type.
            if (pObjektTyp.Equals(typeof(IKunde)) || pObjektTyp.Equals(typeof(TProjectType)))
            {
                // Only an exact type match counts; a class that implements IKunde, or a subtype,
                // is not the same Type and falls through to false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Liefert <c>true</c> falls dieser Bericht für das entsprechende Programm unterrstützt wird.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // Constant flag; this report is available in every program variant.
                return true;
            }
        }

        /// <summary>
        /// Liefert <c>true</c> falls der Berichtstyp ein Layout-Import und -Export unterstützt, sonst <c>false</c>.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Liefert <c>true</c> falls der Bericht als Hauptbericht aufgerufen werden kann, sonst <c>false</c>.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Liefert <c>true</c> falls es sich bei dem Bericht um eine individuell programmierten Bericht handelt.
        /// </summary>		
        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert <c>true</c> falls eine Vorschau verfügbar ist, sonst <c>false</c>.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Liefert den Datenquellen Typ.
        /// </summary>
        public Type DatenquelleTyp
        {
            // The data source type refers to this report's own nested BerichtsDaten class.
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Liefert den Datenquellen Basis-Typ.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                // The query returns TProject objects, and each one becomes one BerichtsDaten row.
                return typeof(TProject);
            }
        }

        /// <summary>
        /// Prüft ob der Bericht mit dem übergebenen Filter aufgerufen werden darf.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns>Falls Bericht nicht aufgerufen werden kann, kommt true zurück.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Accepts any criteria without inspecting them.
            return true;
        }

        /// <summary>
        /// Prüft ob die aktuellen Filterkriterien plausibel sind.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns>true falls die Filterkriterien plausibel sind.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // No plausibility check is done; any combination of criteria is accepted.
            return true;
        }

        /// <summary>
        /// Setzt die Datenquelle
        /// </summary>
        /// <param name="pElement">Das Element welches die eigentliche Datenquelle ist.</param>		
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Assigns the value directly as DataSource without wrapping it in a list.
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle
        /// </summary>
        /// <param name="pElemente">Liste mit einer oder mehrere Elementen (Datenquelle).</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Assigns the list itself as DataSource; its items become the detail rows.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle gemäß übergebenen Filterkriterien.
        /// </summary>		
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // From here on, the decorator and the data building share the same criteria object, so
            // the default business-case entry and the removed hide flag stay visible in the
            // decorator afterwards.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Passes the decorator's criteria, which is the same object as pFilterkriterien.
            List<BerichtsDaten> lDatenquelle = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

            // Both generic overloads only assign DataSource, so the list becomes the report's data
            // source whichever one is chosen.
            SetzeDatenquelle(lDatenquelle);
        }

        /// <summary>
        /// Erzeugt die Berichtsdaten
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns>Die Berichtsdaten der Projekte.</returns>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lResultat = new List<BerichtsDaten>();

            // The default business-case filter value 7 is added only when neither a business case
            // nor a recorder filter is present, so an explicit choice of either one is never
            // overridden. This mutates the caller's Filterkriterien, which is the same object held
            // by the decorator.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Geschäftsfall) && !pFilterkriterien.ContainsKey(FilterkriteriumArt.Leistungserfasser))
            {
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Geschäftsfall, 7);
            }

            // The hide flag is read first and then removed, because it is a display option for
            // this report and not a criterion for the project query; leaving it in would pass it
            // on to BcProjekt.Liefere.
            bool lAusblendenProjekteOhneAufwaendeUndIstErträge = pFilterkriterien.LiefereWert(FilterkriteriumArt.AusblendenProjekteOhneAufwaendeUndIstErträge);
            pFilterkriterien.Entferne(FilterkriteriumArt.AusblendenProjekteOhneAufwaendeUndIstErträge);

            // Runs with the criteria after the default was added and the hide flag was removed.
            // The result is enumerated only once, by AddRange below.
            IEnumerable<TProject> lDaten = BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.Projekt);

            // Must be set before any BerichtsDaten is constructed: the constructor reads Datum_Von
            // and Datum_Bis from this static decorator. Because it is static, every BerichtsDaten
            // instance shares the decorator that was set last.
            BerichtsDaten.BerichtDecorator = mDecorator;
            // Each project yields exactly one row, and all of its figures are computed in the
            // constructor here. With the hide option on, a row with ErtragIst 0 and AufwandIst 0
            // is dropped, one with 0 and 120 stays, and one with 500 and 0 stays.
            lResultat.AddRange(lDaten.Select(x => new BerichtsDaten(x)));

            // Alle Manadate, welche keine IstErträge und Aufwände haben, werden evtl. aus dem Bericht entfernt.
            if (lAusblendenProjekteOhneAufwaendeUndIstErträge)
            {
                // ToList takes a snapshot first so that removing items does not modify lResultat
                // while it is still being enumerated. A project is dropped only when both actual
                // revenue and actual cost are exactly zero; a project with costs but no revenue
                // stays.
                lResultat.Where(x => x.ErtragIst == decimal.Zero && x.AufwandIst == decimal.Zero).ToList().ForEach(x => lResultat.Remove(x));
            }

            // Reporting-Dienste Anforderung 3: Als Standard ist dieser Bericht immer nach der Projektnummer zu sortieren.
            lResultat = lResultat.OrderBy(lDatensatz => lDatensatz.ProjektNummer).ToList();

            // Rows are sorted by project number as text, not as numbers, so "P10" comes before
            // "P2". OrderBy is stable, so equal numbers keep the order returned by the query.
            return lResultat;
        }

        /// <summary>
        /// Liefert den Bericht-Typ, welcher über die Datenbank genau diesen Bericht identifiziert.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // The database identifies the report through this type constant.
                return new BerichtTyp(BerichtTyp.Konstanten.B001_ProjekteMitNachkalkulation);
            }
        }

        #region Gesichertes IBericht Zeug für ActiveReports

        /// <summary>
        /// Aufruf der Vorschau. Diese Methode dient als Einsprungpunkt für den Report! Diese Methode wird vom Report selbst aufgerufen.
        /// </summary>
        /// <param name="pVorschaufenster"></param>		
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts with an empty criteria set; the other overload then adds the preset date
            // range to it.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Aufruf der Vorschau. Diese Methode dient als Einsprungpunkt für den Report! Diese Methode wird vom Report selbst aufgerufen.
        /// </summary>
        /// <param name="pVorschaufenster"></param>		
        /// <param name="pFilterkriterien"></param>		
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The dialog always opens with the range set from January 1 of the current year to
            // now. Any date range passed in by the caller is removed and replaced; other criteria
            // are kept.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Removing both entries before adding them again means the new values replace any
            // earlier range, whatever FügeHinzu does with an existing key.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Datum_Von);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Datum_Bis);
            // The lower bound is midnight on January 1 of the current year.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Von, new DateTime(DateTime.Now.Year, 1, 1));
            // The upper bound is the current moment including the time of day, not the end of the
            // day.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Bis, DateTime.Now);

            // The using block disposes the dialog as soon as the modal ShowDialog returns.
            using (FilterDialogBasis lFilterdialog = new FilterDialogB1067())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;
                // The filter logic gets the decorator's criteria object itself, so values edited
                // in the dialog land in the same Filterkriterien that the report later uses.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                // After the logic is attached, the yes/no control for hiding projects is preset
                // with a true criterion, so the dialog starts with zero-revenue, zero-cost
                // projects hidden. The cast requires that control to be a FilterControlJaNein.
                lFilterdialog.FilterControlsLogik = lLogik;
                ((FilterControlJaNein)lFilterdialog[FilterkriteriumArt.AusblendenProjekteOhneAufwaendeUndIstErträge])._Filterkriterium = new Filterkriterium(true);

                // The Bericht, Vorschaufenster and FilterControlsLogik assignments above must be
                // done before LadeDaten, so the dialog can load with the preset criteria.
                lFilterdialog.LadeDaten();
                // Blocks until the user closes the dialog.
                lFilterdialog.ShowDialog();
            }
        }

        #endregion

        #region IBerichtEreignisse Members

        /// <summary>
        /// Runs once before any rows are fetched, so the header texts reflect the criteria as they
        /// stand when the report starts.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            #region Zurücksetzen Decorator
            // Clears the current record so that a second run of the report does not start from the
            // last row of the previous run.
            mDecorator.AktuellerDatensatz = null;
            #endregion

            #region Datenselektion
            // Text is set by section and control name, so renaming a control in the designer also
            // requires the names used here to stay in line.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitbereich.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            #region Kunde

            // Default text, used whenever no customer is selected.
            string lText = Properties.Strings.ComboBoxAlle;
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
            {
                // Shows the display text of the selected customer; when no customer criterion is
                // set, the text stays the localized "all" value.
                lText = mDecorator.Filterkriterien[FilterkriteriumArt.Kunde].Kunde.DisplayMember;
            }

            // Also written when no customer filter is set, so the box never keeps text from an
            // earlier run.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, lText);
            #endregion Kunde

            #region Projekttyp

            string lTextProjekttyp = Properties.Strings.ComboBoxAlle;
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektTyp))
            {
                // The project type criterion holds the type's id as an integer.
                int lProjekttypId = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektTyp].Zahl;

                // The selected project type is looked up by id only for the header text. If the id
                // no longer resolves to a type, "-" is shown instead of failing.
                TProjectType lProjekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, lProjekttypId);

                if (lProjekttyp == null)
                {
                    lTextProjekttyp = "-";
                }
                else
                {
                    lTextProjekttyp = lProjekttyp.StrDesignation;
                }
            }
            else
            {
                lTextProjekttyp = Properties.Strings.ComboBoxAlle;
            }

            // Written in every case: designation, "-", or the "all" text.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekttyp.Name, lTextProjekttyp);
            #endregion Projekttyp

            #endregion Datenselektion

            // The footer text is built once at report start and is not refreshed per page.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));			
        }

        /// <summary>
        /// The format handlers have no body. Detail values come from data-bound text boxes and the
        /// totals from SummaryType, so no per-section code is needed.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(Boolean pEOF)
        {
            // Row fetching is delegated to the decorator, which presumably also maintains
            // AktuellerDatensatz; the reset at report start depends on this.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// No special output is produced when the data source has no rows.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Vom Designer generierter Code

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only during explicit disposal, then lets the
            // base report release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1067_NachkalkulationFuerEinenZeitraum));
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDatumVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitbereich = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMandatName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwandZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMandattyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMandatName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftKundenNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKundenNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftErtragIst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftBudgetAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBudgetAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftAufwandIst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAufwandIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftGewinn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxGewinn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSummierung1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxSummierungAufwandZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummierungErtragIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummierungBudgetAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummierungAuwandIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummierungGewinn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSummierung2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mGruppenKopfSummierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mGruppenFussSummierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandattyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKundenNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungAufwandZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungErtragIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungBudgetAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungAuwandIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungGewinn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelDatumVon
            // 
            resources.ApplyResources(this.mLabelDatumVon, "mLabelDatumVon");
            this.mLabelDatumVon.Name = "mLabelDatumVon";
            // 
            // mTextBoxFilterZeitbereich
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitbereich, "mTextBoxFilterZeitbereich");
            this.mTextBoxFilterZeitbereich.Name = "mTextBoxFilterZeitbereich";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 9.402757F;
            this.mLinieBerichtKopf.Y1 = 1.25F;
            this.mLinieBerichtKopf.Y2 = 1.25F;
            // 
            // mLabelSpaltenüberschriftProjektnummer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektnummer, "mLabelSpaltenüberschriftProjektnummer");
            this.mLabelSpaltenüberschriftProjektnummer.Name = "mLabelSpaltenüberschriftProjektnummer";
            // 
            // mLabelSpaltenüberschriftMandatName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMandatName, "mLabelSpaltenüberschriftMandatName");
            this.mLabelSpaltenüberschriftMandatName.Name = "mLabelSpaltenüberschriftMandatName";
            // 
            // mLabelSpaltenüberschriftProjekttyp
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekttyp, "mLabelSpaltenüberschriftProjekttyp");
            this.mLabelSpaltenüberschriftProjekttyp.Name = "mLabelSpaltenüberschriftProjekttyp";
            // 
            // mLabelSpaltenüberschriftAufwandZeitleistungen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAufwandZeitleistungen, "mLabelSpaltenüberschriftAufwandZeitleistungen");
            this.mLabelSpaltenüberschriftAufwandZeitleistungen.Name = "mLabelSpaltenüberschriftAufwandZeitleistungen";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.402757F;
            this.mLinieSpaltenüberschriften.Y1 = 0.35F;
            this.mLinieSpaltenüberschriften.Y2 = 0.35F;
            // 
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 9.331103F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mTextBoxProjektnummer
            // 
            this.mTextBoxProjektnummer.DataField = "ProjektNummer";
            resources.ApplyResources(this.mTextBoxProjektnummer, "mTextBoxProjektnummer");
            this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
            // 
            // mTextBoxMandattyp
            // 
            this.mTextBoxMandattyp.DataField = "Projekttyp";
            resources.ApplyResources(this.mTextBoxMandattyp, "mTextBoxMandattyp");
            this.mTextBoxMandattyp.Name = "mTextBoxMandattyp";
            // 
            // mTextBoxAufwandZeitleistungen
            // 
            this.mTextBoxAufwandZeitleistungen.CanShrink = true;
            this.mTextBoxAufwandZeitleistungen.DataField = "AufwandZeitleistungen";
            resources.ApplyResources(this.mTextBoxAufwandZeitleistungen, "mTextBoxAufwandZeitleistungen");
            this.mTextBoxAufwandZeitleistungen.Name = "mTextBoxAufwandZeitleistungen";
            // 
            // mTextBoxMandatName
            // 
            this.mTextBoxMandatName.DataField = "ProjektName";
            resources.ApplyResources(this.mTextBoxMandatName, "mTextBoxMandatName");
            this.mTextBoxMandatName.Name = "mTextBoxMandatName";
            // 
            // mLabelSpaltenüberschriftKundenNr
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKundenNr, "mLabelSpaltenüberschriftKundenNr");
            this.mLabelSpaltenüberschriftKundenNr.Name = "mLabelSpaltenüberschriftKundenNr";
            // 
            // mTextBoxKundenNr
            // 
            this.mTextBoxKundenNr.DataField = "KundenNr";
            resources.ApplyResources(this.mTextBoxKundenNr, "mTextBoxKundenNr");
            this.mTextBoxKundenNr.Name = "mTextBoxKundenNr";
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.DataField = "KundenName";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLabelSpaltenüberschriftErstelldatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftErstelldatum, "mLabelSpaltenüberschriftErstelldatum");
            this.mLabelSpaltenüberschriftErstelldatum.Name = "mLabelSpaltenüberschriftErstelldatum";
            // 
            // mTextBoxErstelldatum
            // 
            this.mTextBoxErstelldatum.DataField = "Erstelldatum";
            resources.ApplyResources(this.mTextBoxErstelldatum, "mTextBoxErstelldatum");
            this.mTextBoxErstelldatum.Name = "mTextBoxErstelldatum";
            // 
            // mLabelSpaltenüberschriftStatus
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStatus, "mLabelSpaltenüberschriftStatus");
            this.mLabelSpaltenüberschriftStatus.Name = "mLabelSpaltenüberschriftStatus";
            // 
            // mTextBoxStatus
            // 
            this.mTextBoxStatus.DataField = "Status";
            resources.ApplyResources(this.mTextBoxStatus, "mTextBoxStatus");
            this.mTextBoxStatus.Name = "mTextBoxStatus";
            // 
            // mLabelSpaltenüberschriftErtragIst
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftErtragIst, "mLabelSpaltenüberschriftErtragIst");
            this.mLabelSpaltenüberschriftErtragIst.Name = "mLabelSpaltenüberschriftErtragIst";
            // 
            // mTextBoxErtragIst
            // 
            this.mTextBoxErtragIst.CanShrink = true;
            this.mTextBoxErtragIst.DataField = "ErtragIst";
            resources.ApplyResources(this.mTextBoxErtragIst, "mTextBoxErtragIst");
            this.mTextBoxErtragIst.Name = "mTextBoxErtragIst";
            // 
            // mLabelSpaltenüberschriftBudgetAufwand
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBudgetAufwand, "mLabelSpaltenüberschriftBudgetAufwand");
            this.mLabelSpaltenüberschriftBudgetAufwand.Name = "mLabelSpaltenüberschriftBudgetAufwand";
            // 
            // mTextBoxBudgetAufwand
            // 
            this.mTextBoxBudgetAufwand.CanShrink = true;
            this.mTextBoxBudgetAufwand.DataField = "BudgetAufwand";
            resources.ApplyResources(this.mTextBoxBudgetAufwand, "mTextBoxBudgetAufwand");
            this.mTextBoxBudgetAufwand.Name = "mTextBoxBudgetAufwand";
            // 
            // mLabelSpaltenüberschriftAufwandIst
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAufwandIst, "mLabelSpaltenüberschriftAufwandIst");
            this.mLabelSpaltenüberschriftAufwandIst.Name = "mLabelSpaltenüberschriftAufwandIst";
            // 
            // mTextBoxAufwandIst
            // 
            this.mTextBoxAufwandIst.CanShrink = true;
            this.mTextBoxAufwandIst.DataField = "AufwandIst";
            resources.ApplyResources(this.mTextBoxAufwandIst, "mTextBoxAufwandIst");
            this.mTextBoxAufwandIst.Name = "mTextBoxAufwandIst";
            // 
            // mLabelSpaltenüberschriftGewinn
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftGewinn, "mLabelSpaltenüberschriftGewinn");
            this.mLabelSpaltenüberschriftGewinn.Name = "mLabelSpaltenüberschriftGewinn";
            // 
            // mTextBoxGewinn
            // 
            this.mTextBoxGewinn.CanShrink = true;
            this.mTextBoxGewinn.DataField = "Gewinn";
            resources.ApplyResources(this.mTextBoxGewinn, "mTextBoxGewinn");
            this.mTextBoxGewinn.Name = "mTextBoxGewinn";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxFilterKunde
            // 
            resources.ApplyResources(this.mTextBoxFilterKunde, "mTextBoxFilterKunde");
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            // 
            // mLabelProjekttyp
            // 
            resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            // 
            // mTextBoxFilterProjekttyp
            // 
            resources.ApplyResources(this.mTextBoxFilterProjekttyp, "mTextBoxFilterProjekttyp");
            this.mTextBoxFilterProjekttyp.Name = "mTextBoxFilterProjekttyp";
            // 
            // mLinieSummierung1
            // 
            resources.ApplyResources(this.mLinieSummierung1, "mLinieSummierung1");
            this.mLinieSummierung1.LineWeight = 1F;
            this.mLinieSummierung1.Name = "mLinieSummierung1";
            this.mLinieSummierung1.X1 = 0F;
            this.mLinieSummierung1.X2 = 9.402756F;
            this.mLinieSummierung1.Y1 = 0.05196851F;
            this.mLinieSummierung1.Y2 = 0.05196851F;
            // 
            // mTextBoxSummierungAufwandZeitleistungen
            // 
            this.mTextBoxSummierungAufwandZeitleistungen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummierungAufwandZeitleistungen, "mTextBoxSummierungAufwandZeitleistungen");
            this.mTextBoxSummierungAufwandZeitleistungen.DataField = "AufwandZeitleistungen";
            this.mTextBoxSummierungAufwandZeitleistungen.Name = "mTextBoxSummierungAufwandZeitleistungen";
            this.mTextBoxSummierungAufwandZeitleistungen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummierungErtragIst
            // 
            this.mTextBoxSummierungErtragIst.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummierungErtragIst, "mTextBoxSummierungErtragIst");
            this.mTextBoxSummierungErtragIst.DataField = "ErtragIst";
            this.mTextBoxSummierungErtragIst.Name = "mTextBoxSummierungErtragIst";
            this.mTextBoxSummierungErtragIst.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummierungBudgetAufwand
            // 
            this.mTextBoxSummierungBudgetAufwand.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummierungBudgetAufwand, "mTextBoxSummierungBudgetAufwand");
            this.mTextBoxSummierungBudgetAufwand.DataField = "BudgetAufwand";
            this.mTextBoxSummierungBudgetAufwand.Name = "mTextBoxSummierungBudgetAufwand";
            this.mTextBoxSummierungBudgetAufwand.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummierungAuwandIst
            // 
            this.mTextBoxSummierungAuwandIst.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummierungAuwandIst, "mTextBoxSummierungAuwandIst");
            this.mTextBoxSummierungAuwandIst.DataField = "AufwandIst";
            this.mTextBoxSummierungAuwandIst.Name = "mTextBoxSummierungAuwandIst";
            this.mTextBoxSummierungAuwandIst.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummierungGewinn
            // 
            this.mTextBoxSummierungGewinn.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummierungGewinn, "mTextBoxSummierungGewinn");
            this.mTextBoxSummierungGewinn.DataField = "Gewinn";
            this.mTextBoxSummierungGewinn.Name = "mTextBoxSummierungGewinn";
            this.mTextBoxSummierungGewinn.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mLinieSummierung2
            // 
            resources.ApplyResources(this.mLinieSummierung2, "mLinieSummierung2");
            this.mLinieSummierung2.LineWeight = 1F;
            this.mLinieSummierung2.Name = "mLinieSummierung2";
            this.mLinieSummierung2.X1 = 0F;
            this.mLinieSummierung2.X2 = 9.402756F;
            this.mLinieSummierung2.Y1 = 0.2519685F;
            this.mLinieSummierung2.Y2 = 0.2519685F;
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelDatumVon,
            this.mTextBoxFilterZeitbereich,
            this.mLinieBerichtKopf,
            this.mLabelKunde,
            this.mTextBoxFilterKunde,
            this.mLabelProjekttyp,
            this.mTextBoxFilterProjekttyp});
            this.BerichtKopf.Height = 1.34375F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektnummer,
            this.mLabelSpaltenüberschriftMandatName,
            this.mLabelSpaltenüberschriftProjekttyp,
            this.mLabelSpaltenüberschriftAufwandZeitleistungen,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftKundenNr,
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftErstelldatum,
            this.mLabelSpaltenüberschriftStatus,
            this.mLabelSpaltenüberschriftErtragIst,
            this.mLabelSpaltenüberschriftBudgetAufwand,
            this.mLabelSpaltenüberschriftAufwandIst,
            this.mLabelSpaltenüberschriftGewinn});
            this.SeitenKopf.Height = 0.5020834F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.2944554F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxMandattyp,
            this.mTextBoxAufwandZeitleistungen,
            this.mTextBoxMandatName,
            this.mTextBoxKundenNr,
            this.mTextBoxKunde,
            this.mTextBoxErstelldatum,
            this.mTextBoxStatus,
            this.mTextBoxErtragIst,
            this.mTextBoxBudgetAufwand,
            this.mTextBoxAufwandIst,
            this.mTextBoxGewinn});
            this.Detail.Height = 0.2956529F;
            this.Detail.Name = "Detail";
            // 
            // mGruppenKopfSummierung
            // 
            this.mGruppenKopfSummierung.Height = 0F;
            this.mGruppenKopfSummierung.Name = "mGruppenKopfSummierung";
            this.mGruppenKopfSummierung.Visible = false;
            // 
            // mGruppenFussSummierung
            // 
            this.mGruppenFussSummierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxSummierungAufwandZeitleistungen,
            this.mTextBoxSummierungErtragIst,
            this.mTextBoxSummierungBudgetAufwand,
            this.mTextBoxSummierungAuwandIst,
            this.mTextBoxSummierungGewinn,
            this.mLinieSummierung1,
            this.mLinieSummierung2});
            this.mGruppenFussSummierung.Height = 0.3143537F;
            this.mGruppenFussSummierung.Name = "mGruppenFussSummierung";
            // 
            // B1067_NachkalkulationFuerEinenZeitraum
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.60973F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.mGruppenKopfSummierung);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.mGruppenFussSummierung);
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandattyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKundenNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungAufwandZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungErtragIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungBudgetAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungAuwandIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungGewinn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Datenquelle Model

        /// <summary>
        /// Diese Klasse beinhaltet die Daten dieser Spezifischen Berichtsdefinition.
        /// Hält die Daten bereit für die Darstellung im Bericht.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Static and shared by all instances; the data-building method sets it before creating
            /// rows. Constructing a BerichtsDaten while it is null fails in the constructor.
            /// </summary>
            public static IBerichtDecorator BerichtDecorator;
            /// <summary>
            /// Set once in the constructor; BudgetAufwand reads the cost budget from it.
            /// </summary>
            private BudgetierungsZahlenProjekt mBudgetierungsZahlenProjekt;

            /// <summary>
            /// Set once in the constructor; every actual and total figure below is indexed out of
            /// it by record type.
            /// </summary>
            private NachkalkulationsZahlen mNachkalkulationszahlen;

            /// <summary>
            /// Returns this same row object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// All figures are computed once here for the date range in the decorator's current
            /// filter criteria. Later changes to the criteria do not affect rows that already
            /// exist.
            /// </summary>
            public BerichtsDaten(TProject pProjekt)
            {
                Projekt = pProjekt;
                // The provider gets the project and the static decorator, so rows built after a
                // different decorator is assigned use that decorator instead.
                Projektdaten lLieferant = new Projektdaten(pProjekt, BerichtDecorator);
                // Either bound can be absent; a null is passed through as DateTime? to the data
                // provider.
                lLieferant.NachkalkulationDatumVon = BerichtDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Datum_Von);
                lLieferant.NachkalkulationDatumBis = BerichtDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Datum_Bis);
                // Both result objects are read only after the two date bounds are assigned, and
                // they are then kept for the life of the row.
                mNachkalkulationszahlen = lLieferant.NachkalkulationsZahlen;
                mBudgetierungsZahlenProjekt = lLieferant.FinanzControllingZahlen;
            }

            /// <summary>
            /// Assigned only in the constructor. The DataField strings in InitializeComponent, such
            /// as ProjektNummer, KundenName and Gewinn, bind by name to the properties of this
            /// class, so renaming a property requires changing its DataField too.
            /// </summary>
            public TProject Projekt { get; private set; }

            /// <summary>
            /// Liefert die Projektnummer.
            /// </summary>
            public string ProjektNummer => Projekt.StrProjectNo;

            /// <summary>
            /// Liefert den Mandatnamen.
            /// </summary>
            public string ProjektName => Projekt.StrProjectName;

            /// <summary>
            /// Die Kunden-Nr.
            /// </summary>
            public string KundenNr => Projekt.Kunde.KundenNr;

            /// <summary>
            /// Der Kunden-Name.
            /// </summary>
            public string KundenName => Projekt.Kunde.KundenName;

            /// <summary>
            /// Das Erstelldatum des Mandates.
            /// </summary>
            public DateTime Erstelldatum => Projekt.ErstelltAm;

            /// <summary>
            /// Der Status des Mandates.
            /// </summary>
            public string Status => Projekt._StatusText;

            /// <summary>
            /// Der Projekt-Typ des Mandates.
            /// </summary>
            public string Projekttyp
            {
                // Evaluated each time the column is read, not cached.
                get
                {
                    // Projects without a type show an empty cell instead of failing on the null
                    // reference.
                    if (Projekt.TProjectType == null)
                    {
                        return string.Empty;
                    }

                    // Reached only when the project has a type.
                    return Projekt.TProjectType.StrDesignation;
                }
            }

            /// <summary>
            /// Aufwand & Zeitleistungen
            /// </summary>
            public decimal AufwandZeitleistungen
            {
                // Uses the Total record, while actual revenue, actual cost and profit below come
                // from the AbrechnungsEreignis record, so this column can differ from the actual
                // cost column.
                get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.Total].Aufwand; }
            }

            /// <summary>
            /// Ertrag Ist
            /// </summary>
            public decimal ErtragIst
            {
                // Reads the revenue from the AbrechnungsEreignis record. A project whose record
                // holds 500 shows 500 here and adds 500 to the footer total.
                get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.AbrechnungsEreignis].Ertrag; }
            }

            /// <summary>
            /// BudgetAufwand
            /// </summary>
            public decimal? BudgetAufwand
            {
                // Nullable, unlike the other amounts: a project without a budget shows an empty
                // cell. The grand total over this field in the footer relies on the report's own
                // handling of those nulls.
                get { return mBudgetierungsZahlenProjekt.AufwandTotal.Budget; }
            }

            /// <summary>
            /// AufwandIst
            /// </summary>
            public decimal AufwandIst
            {
                // Together with ErtragIst, this value decides the hide option: only when both are
                // exactly zero is the row removed before sorting.
                get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.AbrechnungsEreignis].Aufwand; }
            }

            /// <summary>
            /// Gewinn
            /// </summary>
            public decimal Gewinn
            {
                // Profit is taken as delivered by the AbrechnungsEreignis record and is not
                // recomputed here from ErtragIst and AufwandIst.
                get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.AbrechnungsEreignis].Gewinn; }
            }
        }
        #endregion
    }
}
