/*
 * Builds an ActiveReports section report that lists expenses per employee and expense type, with
 * quantity and amount subtotals for each employee. A caller first creates the decorator with
 * ErzeugeDecorator and calls Initialisiere. Nearly every other member reads mDecorator for the
 * program context and the current filter criteria. ZeigeAnMitFilter opens a filter dialog preset
 * to the current month and a restricted status list. SetzeDatenquelle(Filterkriterien) loads the
 * matching expense entries and collapses them into one SpesenartGruppiertNachMitarbeiter row per
 * employee and expense type. When the report runs, BerichtEreignis_ReportStart writes the filter
 * values into the header, and the designer layout binds the row properties to the detail and group
 * sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.PageReportModel;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Abrechnungsdetailrapport - Spesenrapport gruppiert nach Mitarbeiter
    /// </summary>
    public class B1052_SpesenrapportGruppiertNachMitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Referenz auf den Bericht
        /// </summary>

        public B1052_SpesenrapportGruppiertNachMitarbeiter mReport;

        /// <summary>
        /// der aktuelle Datensatz
        /// </summary>

        public TExpenseService mAktuellerDatensatz;

        /// <summary>
        /// der Decorator
        /// </summary>
    
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Detail section: one printed line per SpesenartGruppiertNachMitarbeiter row, showing
        /// expense type, quantity and amount.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        protected GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        protected GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// Receives the period text built from the filter criteria in BerichtEreignis_ReportStart.
        /// </summary>
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        /// <summary>
        /// Receives the code of the master currency from the system settings, which is also the
        /// currency every row amount is converted to.
        /// </summary>
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        /// <summary>
        /// Holds either the filtered employee as personal number and full name, "-" when that
        /// employee cannot be loaded, or the "all" text when no employee filter is set.
        /// </summary>
        protected GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        protected GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        protected GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        protected GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        /// <summary>
        /// Breaks on the MitarbeiterID field, so a new employee heading prints whenever that value
        /// changes from one row to the next.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenartDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMengeDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenKopfMitarbeiterName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMitarbeiter;
        /// <summary>
        /// SubTotal summary over the Menge field, which resets with the enclosing employee group
        /// and prints in its footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMengeMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDetail;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        /// <summary>
        /// Same SubTotal summary as the quantity total, applied to the Betrag field, giving the
        /// employee's total amount in master currency.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotalMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalOben;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten2;
        /// <summary>
        /// Hidden header text box that HatBenutzerGenügendRechte passes to the permission-group
        /// check for users who are not administrators.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerechtigungsgruppen;

        #region Methoden / Funktionen / Prozeduren

        #region Konstruktoren und Destruktoren

        /// <summary>
        /// Berichtsdesigner
        /// </summary>

        public B1052_SpesenrapportGruppiertNachMitarbeiter()
        {
            // Builds all sections and controls before anything else touches them; mReport is set
            // afterwards and simply points back at this instance.
            InitializeComponent();
            // HatBenutzerGenügendRechte reaches the permission text box through this reference.
            mReport = this;
        }

        #endregion

        #region IBericht

        /// <summary>
        /// liefert die kleine Iconversion für den Bericht
        /// </summary>
            
        public System.Drawing.Bitmap SymbolKlein
        {
            // Fixed 16-pixel icon taken from the project resources.
            get { return Properties.Resources.spesen_16; }
        }

        /// <summary>
        /// liefert die grosse Iconversion für den Bericht
        /// </summary>
            
        public System.Drawing.Bitmap SymbolGross
        {
            // Fixed 32-pixel icon taken from the project resources.
            get { return Properties.Resources.spesen_32; }
        }

        /// <summary>
        /// signalisiert, ob der Export in Excel möglich ist
        /// </summary>

        public bool ExcelExportIstMöglich
        {
            get
            {
                // Callers that check this flag before exporting never reach ExportiereInExcel,
                // which throws NotSupportedException.
                return false;
            }
        }

        /// <summary>
        /// Exportiert den Bericht in Excel
        /// </summary>

        public void ExportiereInExcel()
        {
            // Methode wird nicht benötigt...
            throw new NotSupportedException();
        }

        /// <summary>
        ///Der Berichtsdecorator
        /// </summary>
            
        public IBerichtDecorator Decorator
        {
            // Stays null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }    

        /// <summary>
        /// erzeugt den Decorator
        /// </summary>
        
        /// <param name="pKontext">der Programmkontext</param>
        /// <param name="pBerichtsDefinition">die zugehörige Berichtsdefinition</param>
        /// <returns>das erzeugte Decorator-Objekt</returns>

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Must run before Initialisiere, the report events, the filter dialog and the rights
            // check, because all of them dereference mDecorator. Calling it again replaces the
            // earlier decorator.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// initialisert den Report
        /// </summary>
        
        public virtual void Initialisiere()
        {
            // Turns a missing ErzeugeDecorator call into an explicit error instead of a
            // NullReferenceException inside the decorator.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator so it can act on the report's sections and
            // controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// re-initialisiert den Bericht, sprich alle im parameterlosen Konstruktor initialisierten Variablen
        /// </summary>
        
        public void ReInitialisiere()
        {
            // Relies on ErzeugeDecorator having run, since the decorator is used without a null
            // check.
            mDecorator.Reinitialisiere();
        }              

        /// <summary>
        /// Initialisierung der Daten im Berichtstitel
        /// </summary>
        
        /// <param name="rpt">
        /// Das anstossende Berichtsobjekt
        /// </param>
            
        public virtual void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Cleared at the start of every run so that no record from an earlier run is carried
            // over.
            mAktuellerDatensatz = null;
            
            // Fusszeile (Mandant, Benutzer, Datum, Uhrzeit) setzen
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Bericht Kopf  
            int? lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null);
            // A null employee ID means the filter has no employee restriction, so the header shows
            // the "all" text.
            if (lMitarbeiterID != null)
            {
                // Loads the employee only to build the header text; the data rows were already
                // selected by SetzeDatenquelle.
                TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, (int)lMitarbeiterID);
                // An ID that no longer resolves to an employee prints "-" and does not abort the
                // report.
                if (lMitarbeiter == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                }
                else
                {
                    // Joins personal number and full name with " / ". For example, personal number
                    // 17 yields "17 / " followed by the name.
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, string.Format("{0} / {1}", lMitarbeiter.LPersonalNo, lMitarbeiter.GanzerName));
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Properties.Strings.ComboBoxAlle);
            }

            // Bericht Kopf  
            int? lStatusID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Status, (int?)null);
            // A status ID of 0 is treated like a missing status filter and prints the "all" text.
            if ((lStatusID == null) || (lStatusID == 0))
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxStatus.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                // Looks up the display name among all status entries. If no entry has the filtered
                // ID, First throws InvalidOperationException and the report start fails.
                InternerAbrechnungsStatus lInternerAbrechnungsStatus = InternerAbrechnungsStatus.LiefereAlleEinträge().First(lStatusEintrag => lStatusEintrag.ID == lStatusID.Value);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxStatus.Name, lInternerAbrechnungsStatus.Bezeichnung);
            }



            // Berichtstitel (Zeitraum)
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            // Berichtstitel (Währung)
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
        }

        /// <summary>
        /// Datenbehandlung des Berichtskopfs
        /// </summary>

        public void BerichtEreignis_BerichtKopf_Format()
        { }

        /// <summary>
        /// Initialisierung der Datenbehandlung der Seitenkopfes
        /// </summary>
        
        public void BerichtEreignis_SeitenKopf_Format()
        { }

        /// <summary>
        /// Datenbehandlung des Gruppenkopfs
        /// </summary>
        
        public void BerichtEreignis_GruppenKopfDatum_Format()
        { }

        /// <summary>
        /// Datenbehandlung der Details
        /// </summary>
        
        public void BerichtEreignis_DetailFormat()
        { }

        /// <summary>
        /// Datenbehandlung des Gruppenfusses
        /// </summary>
        
        public void BerichtEreignis_GruppenFussDatum_Format()
        { }

        /// <summary>
        /// Datenbehandlung des Seitenfusses
        /// </summary>
        
        public void BerichtEreignis_SeitenFuss_Format()
        { }

        /// <summary>
        /// Datenbehandlung des Berichtsfusses
        /// </summary>

        public void BerichtEreignis_BerichtFuss_Format()
        { }

        /// <summary>
        /// statisches Ereignis Fetch-Data
        /// </summary>
        
        /// <param name="pEOF">Flag, welches angibt, ob alle Daten abgearbeitet sind</param>
        
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the fetch step straight to the decorator, which owns the per-record handling.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// statisches Ereignis No-Data
        /// </summary>
        
        public void BerichtEreignis_NoData()
        {
            // With no data rows, the run is cancelled through the decorator's report reference
            // instead of producing an empty document.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Prüft, ob die Filterkriterien für diesen Bericht erfüllt sind. Falls Ja, wird der Bericht erstellt und kann anaschliessend angezeigt werden.
        /// Diese dynamsicshe Methode kann für den Fall, dass pFilterkriterien noch nicht gesetzt wurden, mit einem leeres Filterkriterienobjekt aufgerufen
        /// werden.
        /// </summary>
        /// <param name="pFilterkriterien">das Filterkriterienobjekt</param>
        /// <returns>true wenn die Filterkriterien gültig sind, false falls nicht</returns>
        
        public virtual bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any filter criteria, including an empty criteria object.
            return true;
        }
        
        /// <summary>
        /// prüft die Berechtigung nach den übergebenen Filterkriterien
        /// </summary>
        
        /// <param name="pFilterkriterien">die Filterkriterien</param>
        /// <returns>true, wenn der angemeldete Benutzer über ausreichende Berechtigungen verfügt</returns>

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants permission for any filter criteria; the user-level check lives in
            // HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// liefert die Datenquelle
        /// </summary>
        
        public IList DatenQuelle
        {
            // Returns null when the data source is not an IList, because of the "as" cast.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }    

        /// <summary>
        /// setzt die Datenquelle anhand des übergebenen Elements pElement
        /// </summary>
        /// <typeparam name="T">der Elementtyp</typeparam>
        /// <param name="pElement">das Element</param>

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Wraps a single element in a list. A null element gives an empty list, so the report
            // then finds no rows.
            var lElemente = new List<T>();
            if (pElement != null)
            {
                lElemente.Add(pElement);
            }
            DataSource = lElemente;
        }

        /// <summary>
        /// setzt die Datenquelle anhand der übergebenen Elemente pElement
        /// </summary>
        /// <typeparam name="T">der Elementtyp</typeparam>
        /// <param name="pElemente">die Elemente</param>

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Uses the caller's list as the data source without copying it.
            DataSource = pElemente;
        }
        
        /// <summary>
        /// setzt die Datenquelle anhand der übergebenen Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">die Filterkriterien</param>
        /// 
        public virtual void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stores the criteria first, so that BcSpeseneintrag.Liefere below and the header
            // texts in ReportStart see the same filter.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The sort before grouping matters: GroupBy keeps the order in which keys first
            // appear, so the rows leave here ordered by employee name, employee and then expense type. The
            // employee group header breaks on each change of MitarbeiterID, so an employee's rows
            // must stay together for the per-employee subtotals to cover all of them.
            var lSpesenartenGruppenNachMitarbeiter = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE)
                    .OrderBy(lSpeseneintrag => lSpeseneintrag.MitarbeiterName)
                    .ThenBy(lSpeseneintrag => lSpeseneintrag.Mitarbeiter.ID)
                    .ThenBy(lSpeseneintrag => lSpeseneintrag.Spesenart)
                    .GroupBy(lSpeseneintrag => new { lSpeseneintrag.Mitarbeiter, lSpeseneintrag.Spesenart })
                    .Select(lGruppe => new SpesenartGruppiertNachMitarbeiter(mDecorator.Kontext, lGruppe.Key.Mitarbeiter, lGruppe.Key.Spesenart, lGruppe.ToList(), mDecorator.Kontext.SystemEinstellungen.Stammwährung));

            // ToList runs the sorting, grouping and amount calculation once, here, so each row's
            // totals are fixed before the report starts.
            SetzeDatenquelle(lSpesenartenGruppenNachMitarbeiter.ToList());
        }

        /// <summary>
        /// prüft, ob der Bericht aus dem angebenen Kontext heraus abrufbar ist
        /// </summary>
        /// <param name="pObjektTyp">auslösender Kontexttyp</param>
        /// <returns>true wenn der Bericht aufrufbar ist, false sonst</returns>

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report can only be opened from an employee context. A null type throws
            // NullReferenceException on the Equals call.
            return pObjektTyp.Equals(typeof(TEmployee));
        }
        
        /// <summary>
        /// signalisiert, dass der Bericht grundsätzlich die Vorschau unterstützt
        /// </summary>
        
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// liefert einen Wert, der angibt, ob der Export/Import von Berichtslayout für diesen Bericht zulässig ist
        /// </summary>
        
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// liefert, ob der Bericht als Hauptbericht oder als Unterbericht angezeigt werden muss
        /// </summary>

        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// liefert den Typen der Datenquelle, welcher diesen Bericht enthält
        /// </summary>
        
        public Type DatenquelleTyp
        {
            // DatenquelleTypBasis returns this same type.
            get { return typeof(TProject); }
        }

        /// <summary>
        /// liefert den Basisdatenquellenytp, welcher diesen Bericht enthält
        /// </summary>
        
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }       

        /// <summary>
        /// zeigt den Bericht mit initialen Filterkriterien an
        /// </summary>
        
        /// <param name="pVorschaufenster">das anzuzeigende Vorschaufenster</param>
        
        public virtual void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria object; the overload below then adds the default date
            // range.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// zeigt den Bericht mit initialen Filterkriterien an
        /// </summary>

        /// <param name="pVorschaufenster">das anzuzeigende Vorschaufenster</param>
        /// <param name="pFilterkriterien">die Filterkriterien</param>
        
        public virtual void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The dialog works on this same criteria object, so whatever the user sets in it is
            // what SetzeDatenquelle later reads.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Parameter:
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VonDatum, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
            // Together with the line above, presets the range from the first to the last day of
            // the current month, as returned by the date extensions. A run on any day in March
            // covers all of March.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BisDatum, new Filterkriterium(DateTime.Today.LetzterTagDesMonats()));

            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (var lFilterDialog = new FilterDialogB1052())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                // Connects the dialog's filter controls to the decorator's criteria through the
                // standard filter logic.
                var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // Adds two filter criteria that the user never sees, both with the value true,
                // which turn on the expense-type and expense filters.
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.HatSpesenartenFilter, new Filterkriterium(true));
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.HatSpesenFilter, new Filterkriterium(true));
                // Restricts the status combo box to three entries. The "propose for billing" entry
                // is kept in a variable so the same object can be preselected below.
                var lStatusEinträge = new List<InternerAbrechnungsStatus>();
                lStatusEinträge.Add(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.Zugrundegelegt));
                InternerAbrechnungsStatus lStatusVorschlagZugrundeLegen = new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.ZurAbrechnungVorschlagen);
                lStatusEinträge.Add(lStatusVorschlagZugrundeLegen);
                lStatusEinträge.Add(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.Abgelehnt));

                // The cast requires the status control to be a combo box; any other control type
                // throws InvalidCastException.
                FilterControlComboBox lFilterControl = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Status];
                lFilterControl._Datenquelle = lStatusEinträge;
                // Preselects the "propose for billing" status as the initial filter value.
                lFilterControl._Filterkriterium = new Filterkriterium((IListenObjekt)lStatusVorschlagZugrundeLegen);

                // Loads the control data before the dialog is shown, so the combo box already
                // holds the status list when it opens.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// signalisiert, ob der Bericht in der aktuellen Programmvariante verfügbar ist
        /// </summary>
        
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// liefert true, wenn der aktuell angemeldete Benutzer Zugriff auf den Bericht hat, false sonst
        /// </summary>
        
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Administrators are admitted without any group check.
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                {
                    return true;
                }
                // Every other user must belong to one of the groups configured on the hidden
                // permission text box. The meaning of the final true argument lies in the helper.
                return ARControlErweiterungen._IstBenutzerInKommaSeparierterBerechtigungsgruppe(mReport.mTextBoxBerechtigungsgruppen, mDecorator.Kontext.AngemeldeterBenutzer, true);
            }
        }

        /// <summary>
        /// liefert den Berichtstyp
        /// </summary>
            
        public BerichtTyp Typ
        {
            // Returns a new standard-report type object on every access.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standardbericht); }
        }    

        /// <summary>
        /// liefert, ob dieser Bericht ein individualisierter Bericht ist
        /// </summary>
            
        public virtual bool IstIndividuell
        {
            // Reports this report as individualised in every case.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// führt den Bericht aus
        /// </summary>

        void IBericht.Run()
        {
            // Explicit interface implementation that forwards to the SectionReport run, so
            // IBericht callers start the report engine.
            base.Run();
        }

        /// <summary>
        /// führt den Bericht aus
        /// </summary>
        /// <param name="syncDocument">gibt an, ob das Dokument synchron erstellt wird</param>

        void IBericht.Run(bool syncDocument)
        {
            // Same forwarding as above, with the synchronous flag passed through unchanged.
            base.Run(syncDocument);
        }
        #endregion

        #endregion

        #region Berichtsdesigner

        /// <summary>
        /// Adds no cleanup of its own and leaves disposal to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The order of the Sections.Add calls sets the nesting: report header,
        /// page header, column-heading group, employee group, detail, then the matching footers in
        /// reverse order. Text and positions come from the resources, and BeginInit/EndInit bracket
        /// the property setup. The DataField names on the text boxes must match the property names
        /// of SpesenartGruppiertNachMitarbeiter, or the fields stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1052_SpesenrapportGruppiertNachMitarbeiter));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftSpesenart = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxGruppenKopfMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenartDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMengeDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMengeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetragDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalUnten1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalUnten2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBerechtigungsgruppen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenKopfMitarbeiterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenartDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerechtigungsgruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 6.692914F;
            this.mLinieSeitenFuss.Y1 = 0.06259843F;
            this.mLinieSeitenFuss.Y2 = 0.06259843F;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelZeitraum
            // 
            resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mTextBoxMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 6.69567F;
            this.mLinieBerichtKopf.Y1 = 0.9177166F;
            this.mLinieBerichtKopf.Y2 = 0.9177166F;
            // 
            // mLabelStatus
            // 
            resources.ApplyResources(this.mLabelStatus, "mLabelStatus");
            this.mLabelStatus.Name = "mLabelStatus";
            // 
            // mTextBoxStatus
            // 
            resources.ApplyResources(this.mTextBoxStatus, "mTextBoxStatus");
            this.mTextBoxStatus.Name = "mTextBoxStatus";
            // 
            // mLabelSpaltenüberschriftSpesenart
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSpesenart, "mLabelSpaltenüberschriftSpesenart");
            this.mLabelSpaltenüberschriftSpesenart.Name = "mLabelSpaltenüberschriftSpesenart";
            // 
            // mLabelSpaltenüberschriftMenge
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 6.69567F;
            this.mLinieSpaltenüberschriften.Y1 = 0.3543307F;
            this.mLinieSpaltenüberschriften.Y2 = 0.3543307F;
            // 
            // mTextBoxGruppenKopfMitarbeiterName
            // 
            this.mTextBoxGruppenKopfMitarbeiterName.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenKopfMitarbeiterName, "mTextBoxGruppenKopfMitarbeiterName");
            this.mTextBoxGruppenKopfMitarbeiterName.DataField = "MitarbeiterName";
            this.mTextBoxGruppenKopfMitarbeiterName.Name = "mTextBoxGruppenKopfMitarbeiterName";
            // 
            // mTextBoxSpesenartDetail
            // 
            this.mTextBoxSpesenartDetail.DataField = "SpesenArt";
            resources.ApplyResources(this.mTextBoxSpesenartDetail, "mTextBoxSpesenartDetail");
            this.mTextBoxSpesenartDetail.Name = "mTextBoxSpesenartDetail";
            // 
            // mTextBoxMengeDetail
            // 
            this.mTextBoxMengeDetail.DataField = "Menge";
            resources.ApplyResources(this.mTextBoxMengeDetail, "mTextBoxMengeDetail");
            this.mTextBoxMengeDetail.Name = "mTextBoxMengeDetail";
            // 
            // mLabelTotalMitarbeiter
            // 
            resources.ApplyResources(this.mLabelTotalMitarbeiter, "mLabelTotalMitarbeiter");
            this.mLabelTotalMitarbeiter.Name = "mLabelTotalMitarbeiter";
            // 
            // mTextBoxMengeMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxMengeMitarbeiter, "mTextBoxMengeMitarbeiter");
            this.mTextBoxMengeMitarbeiter.DataField = "Menge";
            this.mTextBoxMengeMitarbeiter.Name = "mTextBoxMengeMitarbeiter";
            this.mTextBoxMengeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mTextBoxBetragDetail
            // 
            this.mTextBoxBetragDetail.DataField = "Betrag";
            resources.ApplyResources(this.mTextBoxBetragDetail, "mTextBoxBetragDetail");
            this.mTextBoxBetragDetail.Name = "mTextBoxBetragDetail";
            // 
            // mTextBoxBetragTotalMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxBetragTotalMitarbeiter, "mTextBoxBetragTotalMitarbeiter");
            this.mTextBoxBetragTotalMitarbeiter.DataField = "Betrag";
            this.mTextBoxBetragTotalMitarbeiter.Name = "mTextBoxBetragTotalMitarbeiter";
            this.mTextBoxBetragTotalMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLinieTotalOben
            // 
            resources.ApplyResources(this.mLinieTotalOben, "mLinieTotalOben");
            this.mLinieTotalOben.LineWeight = 1F;
            this.mLinieTotalOben.Name = "mLinieTotalOben";
            this.mLinieTotalOben.X1 = 4.76378F;
            this.mLinieTotalOben.X2 = 6.451575F;
            this.mLinieTotalOben.Y1 = 3.72529E-09F;
            this.mLinieTotalOben.Y2 = 3.72529E-09F;
            // 
            // mLinieTotalUnten1
            // 
            resources.ApplyResources(this.mLinieTotalUnten1, "mLinieTotalUnten1");
            this.mLinieTotalUnten1.LineWeight = 1F;
            this.mLinieTotalUnten1.Name = "mLinieTotalUnten1";
            this.mLinieTotalUnten1.X1 = 4.759449F;
            this.mLinieTotalUnten1.X2 = 6.447246F;
            this.mLinieTotalUnten1.Y1 = 0.2559055F;
            this.mLinieTotalUnten1.Y2 = 0.2559055F;
            // 
            // mLinieTotalUnten2
            // 
            resources.ApplyResources(this.mLinieTotalUnten2, "mLinieTotalUnten2");
            this.mLinieTotalUnten2.LineWeight = 1F;
            this.mLinieTotalUnten2.Name = "mLinieTotalUnten2";
            this.mLinieTotalUnten2.X1 = 4.759449F;
            this.mLinieTotalUnten2.X2 = 6.447246F;
            this.mLinieTotalUnten2.Y1 = 0.2952756F;
            this.mLinieTotalUnten2.Y2 = 0.2952756F;
            // 
            // mTextBoxBerechtigungsgruppen
            // 
            resources.ApplyResources(this.mTextBoxBerechtigungsgruppen, "mTextBoxBerechtigungsgruppen");
            this.mTextBoxBerechtigungsgruppen.Name = "mTextBoxBerechtigungsgruppen";
            this.mTextBoxBerechtigungsgruppen.Tag = "1,5,6";
            this.mTextBoxBerechtigungsgruppen.Visible = false;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSpesenartDetail,
            this.mTextBoxMengeDetail,
            this.mTextBoxBetragDetail});
            this.Detail.Height = 0.2952756F;
            this.Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLinieSeitenFuss});
            this.SeitenFuss.Height = 0.3297244F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelZeitraum,
            this.mLabelWährung,
            this.mTextBoxZeitraum,
            this.mTextBoxWährung,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLinieBerichtKopf,
            this.mLabelStatus,
            this.mTextBoxStatus,
            this.mTextBoxBerechtigungsgruppen});
            this.BerichtKopf.Height = 0.984252F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanGrow = false;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftSpesenart,
            this.mLabelSpaltenüberschriftMenge,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftBetrag});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4330709F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppenKopfMitarbeiterName});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 0.2755905F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotalMitarbeiter,
            this.mTextBoxMengeMitarbeiter,
            this.mTextBoxBetragTotalMitarbeiter,
            this.mLinieTotalOben,
            this.mLinieTotalUnten1,
            this.mLinieTotalUnten2});
            this.GruppenFussMitarbeiter.Height = 0.3149606F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // B1052_SpesenrapportGruppiertNachMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.958333F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenKopfMitarbeiterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenartDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerechtigungsgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// One data row of the report: the combined quantity and amount of all expense entries that
        /// share an employee and an expense type.
        /// </summary>
        public class SpesenartGruppiertNachMitarbeiter
        {

            /// <summary>
            /// Target currency for the amount sum; it is passed to the sum calculation as both of
            /// its currency arguments.
            /// </summary>
            private readonly TMasterCurrency mStammwährung;
            /// <summary>
            /// Called once per group from SetzeDatenquelle, so pSpeseneinträge is never empty
            /// there. Only the employee's ID and full name are kept, not the employee object.
            /// </summary>
            public SpesenartGruppiertNachMitarbeiter(IKontext pKontext, TEmployee pMitarbeiter, string pSpesenArt, List<TExpenseService> pSpeseneinträge, TMasterCurrency pStammwährung)
            {
                mStammwährung = pStammwährung;
                MitarbeiterID = pMitarbeiter.ID;
                MitarbeiterName = pMitarbeiter.GanzerName;
                SpesenArt = pSpesenArt;
                // Adds the entries' quantities. For example, entries with 1, 2 and 0.5 give 3.5;
                // an empty list would give 0.
                Menge = pSpeseneinträge.Sum(lSpeseneintrag => lSpeseneintrag.Menge);
                // The entries are cast to ILeistung so that the shared sum calculation of
                // BcLeistungen can total them in master currency.
                Betrag = BcLeistungen.BildeSummeAufwand(pKontext, pSpeseneinträge.Cast<ILeistung>().ToList(), mStammwährung, mStammwährung);  
            }


            /// <summary>
            /// Returns the row object itself, so a binding on Instanz yields the whole row rather
            /// than a single value.
            /// </summary>
            public SpesenartGruppiertNachMitarbeiter Instanz
            {
                get
                {
                    return this;
                }
            }
            public string SpesenArt { get; private set; }
            /// <summary>
            /// The employee group header breaks on this value; the existing sort keeps equal IDs
            /// next to each other.
            /// </summary>
            public int MitarbeiterID { get; private set; }
            /// <summary>
            /// Bound to the employee group heading and also the first sort key in SetzeDatenquelle.
            /// </summary>
            public string MitarbeiterName { get; private set; }
            public decimal Menge { get; private set; }
            /// <summary>
            /// Summed per employee by the group footer's SubTotal text box.
            /// </summary>
            public decimal Betrag { get; private set; }


        }

    }
}
