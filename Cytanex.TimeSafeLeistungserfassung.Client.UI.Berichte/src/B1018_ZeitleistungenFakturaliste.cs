/*
 * Builds a printable worksheet of billable time entries, grouped by project and then by activity,
 * with amount subtotals per group. ErzeugeDecorator must run first, because the filter setup, the
 * data query, the permission check and the header filling all read the context and filter criteria
 * through mDecorator. ZeigeAnMitFilter presets filter criteria and opens a modal filter dialog.
 * SetzeDatenquelle(Filterkriterien) adds project-status and billable-activity criteria, queries
 * the entries, wraps each one in BerichtsDaten, sorts them to match the section nesting, and binds
 * the list. At report start the header text boxes are filled from those same criteria.
 */
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

    /// <summary>Aufg. 2161: Zeitleistungenliste als Faktura-Worksheet</summary>
    public class B1018_ZeitleistungenFakturaliste : SectionReport, IBericht, IBerichtEreignisse {

        /// <summary>
        /// Always refers to this same instance. ErzeugeBerichtsdaten reads the criteria through
        /// mReport.Decorator, which is the object held in mDecorator.
        /// </summary>
        public B1018_ZeitleistungenFakturaliste mReport;
        /// <summary>
        /// This class only ever clears it, at the start of each report run.
        /// </summary>
        public TTimeService mAktuellerDatensatz;
        /// <summary>
        /// Set only by ErzeugeDecorator. It holds the context and the filter criteria that the
        /// query, the permission check and the header all read.
        /// </summary>
        private BerichtDecorator mDecorator;

        public B1018_ZeitleistungenFakturaliste() {
            // Creates the sections and controls. BerichtEreignis_ReportStart addresses them by
            // their Name, so they must exist before any run.
            InitializeComponent();
            mReport = this;
        }

        /// <summary>Holt oder legt die Klasse <see cref="BerichtsDaten" /> fest.</summary>
        public class BerichtsDaten {
            /// <summary>
            /// Every navigation property is dereferenced without a null check, so an entry missing
            /// its project, customer, activity or employee throws here. That is why Liefere is
            /// called with IncludeTabelle.KEINE and still relies on these references being
            /// available.
            /// </summary>
            public BerichtsDaten(TTimeService pZeitleistung) {

                // Customer name is the outermost sort key, so all projects of one customer are
                // listed together.
                Kunde = pZeitleistung.TProject.Kunde.KundenName;

                // The project group header breaks on this value, so rows of one project must be
                // adjacent.
                ProjektID = pZeitleistung.TProject.ID;
                // Display text bound to mTextBoxProjekt in the project group header. It is also
                // the second sort key.
                Projekt = pZeitleistung.TProject.NameInklusiveProjektNrKundeKundenNr;

                // The activity group header breaks on this value, nested inside the project group.
                TätigkeitID = pZeitleistung.TActivity.ID;
                // Bound to textBox2 in the activity group header.
                Tätigkeit = pZeitleistung.TActivity.StrDesignation;

                // The date is stored as a short date string in the current culture. The sort
                // parses it back to a date, so entries are ordered chronologically.
                Datum = pZeitleistung.DtFrom.Date.ToString( "d" );

                // Bound to textBox1 in each detail row.
                Mitarbeiter = pZeitleistung.TEmployee.GanzerName;
                // Sort tie-breaker between employees who share the same full name.
                MitarbeiterID = pZeitleistung.TEmployee.ID;

                // Bound to mTextBoxText in the detail row.
                Bemerkungen = pZeitleistung.StrRemarks;
                // Already formatted as text for the detail row. Text cannot be summed, so group
                // totals use DauerInSekunden instead.
                Dauer = pZeitleistung._DauerVerrechenbarBerrechnet;
                // Summed as SubTotal by the hidden mTextBoxTotalSekundenProjekt and
                // mTextBoxTotalSekundenTätigkeit boxes.
                DauerInSekunden = pZeitleistung.LDurationInvoiced;

                // Shown per row and summed as SubTotal in both the activity footer and the project
                // footer.
                Betrag = pZeitleistung.NettoBetrag;
            }

            /// <summary>Gibt die aktuelle Klasse zurück. Nützlich, wenn man sich noch im Abfrage Ausdruck befindet und mit der Klasse weiterarbeiten möchte.</summary>
            /// <returns>Aktuelle instanz.</returns>
            public BerichtsDaten Instanz
            {
                get {
                    // Returns the same reference, not a copy.
                    return this;
                }
            }
            // Wichtig: NIE das "get" weglassen, auch wenn man das "set" noch nicht weiss oder noch nicht braucht!

            #region Felder für alle Berichte

            /// <summary>Holt oder setzt die ID der <see cref="TProject"/>.</summary>
            public int ProjektID { get; set; }

            /// <summary>Holt oder setzt die <see cref="TProject"/>-Bezeichnung.</summary>
            public string Projekt { get; set; }

            /// <summary>Holt oder setzt die ID der <see cref="TActivity"/>.</summary>
            public int TätigkeitID { get; set; }

            /// <summary>Holt oder setzt die <see cref="TActivity"/>-Bezeichnung.</summary>
            public string Tätigkeit { get; set; }

            /// <summary>Holt oder setzt das Datum.</summary>
            public string Datum { get; set; }

            /// <summary>Holt oder setzt die Bezeichnung des Mitarbeiters.</summary>
            public string Mitarbeiter { get; set; }

            /// <summary>Holt oder setzt die Bemerkungen.</summary>
            public string Bemerkungen { get; set; }

            /// <summary>Holt oder setzt die verrechenbaren Dauer.</summary>
            public string Dauer { get; set; }

            /// <summary>Holt oder setzt den Betrag.</summary>
            public decimal Betrag { get; set; }

            /// <summary>Holt oder setzt die Long-Dauer (in Sekunden).</summary>
            public long DauerInSekunden { get; set; }

            /// <summary>Holt oder setzt den Kundenname.</summary>
            public string Kunde { get; set; }

            /// <summary>Holt oder setzt die ID des Mitarbeiters.</summary>
            public int MitarbeiterID { get; set; }
            #endregion
        }

        #region IBericht

        /// <summary>Ruft das Symbol in Klein ab. Das Symbol wird verwendet, wenn der Bericht auf einer Toolbarschaltfläche dargestellt wird. Es ist möglich, dass ein Bericht kein Symbol hat.</summary>                          
        public Bitmap SymbolKlein {
            get {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_16;
            }
        }

        /// <summary>Ruft das Symbol in Gross ab.</summary>
        public Bitmap SymbolGross {
            get {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_32;
            }
        }

        /// <summary>Gibt an, ob der Bericht in eine Excel-Datei exportiert werden kann.</summary>
        public bool ExcelExportIstMöglich {
            get { return false; }
        }

        /// <summary>Ertellt eine Excel-Datei mit den Daten des Berichts.</summary>
        public void ExportiereInExcel() {
            throw new NotImplementedException();
        }

        /// <summary>Ruft den Decorator des Berichts ab.</summary>
        public IBerichtDecorator Decorator {
            get {
                // Null until ErzeugeDecorator has run.
                return mDecorator;
            }
        }

        /// <summary>Erzeugt den Decorator des Berichts.</summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
            // Replaces any earlier decorator. Criteria set on the previous one are no longer used.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // Returns the stored instance, so the caller configures the same object the report
            // later reads.
            return mDecorator;
        }

        /// <summary>Initialisiert den Bericht über den Decorator.</summary>
        public void Initialisiere() {
            // Explicit guard: without it, the call below would fail with a less descriptive
            // exception.
            if(mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>Initialisiert den Bericht erneut über den Decorator.</summary>
        public void ReInitialisiere() {
            // Relies on mDecorator having been set by ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }

        /// <summary>Ruft den Datentyp ab, der mit diesem Bericht dargestellt wird.</summary>
        public Type DatenquelleTyp
        {
            get {
                // The DataField names in the designer code ("Projekt", "ProjektID", "Betrag", …)
                // are property names of this type.
                return typeof(BerichtsDaten);
            }
        }

        /// <summary>Dieser Typ gibt den Basis-Typ der Datenquelle des Berichts an, welcher später auch für die Filterung verwendet wird.</summary>
        public Type DatenquelleTypBasis
        {
            get {
                // Each row is built from one TTimeService.
                return typeof(TTimeService);
            }
        }

        /// <summary>Ruft die Datenquelle des Berichts ab.</summary>
        public IList DatenQuelle
        {
            get {
                // The as-cast yields null when DataSource holds something that is not an IList,
                // for example a single element set through SetzeDatenquelle<T>(T).
                return this.DataSource as IList;
            }
            set {
                this.DataSource = value;
            }
        }

        /// <summary>Setzt das Element als Datenquelle.</summary>
        public void SetzeDatenquelle<T>( T pElement ) {
            // Binds one object as it is. DatenQuelle then returns null unless that object
            // implements IList.
            this.DataSource = pElement;
        }

        /// <summary>Setzt eine Liste von Objekten als Datenquelle.</summary>
        public void SetzeDatenquelle<T>( IList<T> pElemente ) {
            this.DataSource = pElemente;
        }
        #endregion

        #region neues IBericht

        /// <summary>Zeigt das Berichtsvorschaufenster gemäss den im Decorator gesetzten Filterkriterien an.</summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
            // Starts from an empty criteria set; the overload below then adds its fixed presets.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>Zeigt das Berichtsvorschaufenster gemäss aktuell definierter Filterkriterien des Dekorators an.</summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
            // The decorator adopts the passed criteria object. The next lines modify the object
            // the decorator now holds.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Each kind is removed before it is added, so a value of that kind from the caller is
            // dropped and the preset is what the dialog starts with.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.LeistungenVerrechnungsstatus);
            // BerichtEreignis_ReportStart reads this value back and casts it to
            // Verrechnungsstatus.Konstanten for the header label.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, new Filterkriterium(1));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Datum);
            // Preset date is today. The header shows the period through BildeZeitraumText.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum, new Filterkriterium(DateTime.Today));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Verrechnet);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Verrechnet, new Filterkriterium(0));

            // The using block disposes the dialog once ShowDialog returns.
            using(FilterDialogB1018 lDialog = new FilterDialogB1018()) {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                // The logic works on the same criteria object the decorator holds, with the
                // presets above already in it.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lLogik;
                lDialog.LadeDaten();
                // Modal call: ZeigeAnMitFilter returns only after the dialog is closed.
                lDialog.ShowDialog();
            }
        }

        /// <summary>Prüft, ob die Filterkriterien gültig sind.</summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) {
            // Accepts any criteria, so the outcome of PrüfeBerechtigung depends only on the user's
            // permissions.
            return true;
        }
        #endregion
        #region alte Interface
        
        /// <summary>Prüft, ob alle Filterkriterien gültig sind und der aktuelle Benutzer dafür berechtigt ist.</summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) {
            if(PrüfeFilterkriterien(pFilterkriterien)) {
                // All three permission areas are read from the logged-in user of the decorator's
                // context.
                Berechtigung lBerechtigungDetailTrackingAktivitäten = mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.DetailTrackingAktivitäten];
                Berechtigung lBerechtigungBerichteZeitleistungen = mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.BerichteZeitleistungen];
                Berechtigung lBerechtigungBerichteDefinition = mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.BerichteDefinition];

                // Access is granted if any one of three conditions holds. Example: report
                // permission Gesperrt, definition permission not SchreibenMöglich, detail tracking
                // not UnterNutzerObjekten gives no access.
                if(lBerechtigungDetailTrackingAktivitäten.Recht == BerechtigungsAdapter.Zugriffsrecht.UnterNutzerObjekten || lBerechtigungBerichteZeitleistungen.Recht != BerechtigungsAdapter.Zugriffsrecht.Gesperrt || lBerechtigungBerichteDefinition.Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibenMöglich) {
                    return true;
                }
                // The info message appears only on this path, where permission is refused.
                Meldungen.ZeigeInfoMeldung( Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ProjektBerichtFehlendeBerechtigung );
                return false;
            }

            // Reached only when PrüfeFilterkriterien returns false, which the version shown never
            // does. No message is shown on this path.
            return false;
        }

        /// <summary>Prüft, ob der Bericht gemäss Definition auf das übergebene Objekt aufgerufen werden kann.</summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
            // Exact type comparison: a type derived from TProject returns false.
            return pObjektTyp.Equals(typeof(TProject));
        }

        /// <summary>Prüft, ob die Vorschau des Berichts verfügbar ist.</summary>
        public bool IstVorschauVerfügbar {
            get {
                return true;
            }
        }

        /// <summary>Prüft, ob der Bericht Layoutimport- und Layoutexportanweisungen unterstützt.</summary>
        public bool LayoutImportExportMöglich {
            get {
                return true;
            }
        }

        /// <summary>Setzt die Datenquelle des Berichts gemäss den Filterkriterien.</summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
            // Replaces the decorator's criteria. ErzeugeBerichtsdaten then adds two more criteria
            // to that same object, and the header later reads them.
            mDecorator.Filterkriterien = pFilterkriterien;
            List<BerichtsDaten> lBerichtsdaten = ErzeugeBerichtsdaten();

            // Overload resolution picks SetzeDatenquelle<T>(T) with T = List<BerichtsDaten>, since
            // an identity conversion beats the conversion to IList<T>. Both overloads assign
            // DataSource, so the outcome is the same.
            SetzeDatenquelle(lBerichtsdaten);
        }

        /// <summary>Erzeugt die Berichtsdaten der verrechenbaren Zeitleistungen aktiver Projekte.</summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten() {
            // Any project-status criterion from the caller is removed, so only the fixed status
            // set below applies.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektStatus);
            // Deferred LINQ query: it selects the IDs of statuses whose Wert is Offen or
            // InBearbeitung and is evaluated only when enumerated.
            IEnumerable<int> lProjektStatusIDs = ProjektStatusListe.Instanz
                .Where(x => x.Wert == ProjektStatus.Konstanten.Offen || x.Wert == ProjektStatus.Konstanten.InBearbeitung)
                .Select(x => x.ID);
            // Filterkriterium.Erzeuge turns the ID sequence into a single criterion.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lProjektStatusIDs));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.NurVerrechenbareTätigkeiten);
            // Limits the query to billable activities, replacing any earlier value of that kind.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.NurVerrechenbareTätigkeiten, new Filterkriterium(true));

            // Runs only after the two criteria above are set, so the query always sees them. The
            // sort order must match the section nesting: customer, then project, then activity.
            // The report breaks a group whenever ProjektID or TätigkeitID changes between adjacent
            // rows. Sorting by Projekt alone would split a project into several groups with
            // separate subtotals. That happens when two projects share a display name but have
            // different IDs and their rows interleave. The ID tie-breakers after each name keep
            // each ID contiguous. Datum is a formatted string, so within one employee it is parsed
            // back to a date to sort chronologically.
            return BcZeiteintrag.Liefere(mDecorator.Kontext, mReport.Decorator.Filterkriterien, IncludeTabelle.KEINE)
                .Select(lZL => new BerichtsDaten(lZL))
                .OrderBy(lBD => lBD.Kunde)
                .ThenBy(lBD => lBD.Projekt)
                .ThenBy(lBD => lBD.ProjektID)
                .ThenBy(lBD => lBD.Tätigkeit)
                .ThenBy(lBD => lBD.TätigkeitID)
                .ThenBy(lBD => lBD.Mitarbeiter)
                .ThenBy(lBD => lBD.MitarbeiterID)
                .ThenBy(lBD => DateTime.Parse(lBD.Datum))
                .ToList();
        }

        /// <summary>Prüft, ob der Bericht als Hauptbericht (auch nennen: stand-alone-Bericht) aufgerufen zu werden hat.</summary>
        public bool IstHauptbericht {
            get {
                return true;
            }
        }

        /// <summary>Prüft, ob der Bericht für die Programm-Variante verfügbar ist.</summary>
        public bool IstFürProgammVarianteVerfügbar {
            get {
                return true;
            }
        }

        /// <summary>Prüft, ob der Benutzer befugt ist den Bericht auf dem Client zu nutzen (entspricht benutzerspezifisch gesperrt).</summary>
        public bool HatBenutzerGenügendRechte {
            get {
                return true;
            }
        }

        /// <summary>Holt den Berichtstyp.</summary>
        public BerichtTyp Typ
        {
            get {
                // A new BerichtTyp is created on each read.
                return new BerichtTyp(BerichtTyp.Konstanten.Projekt);
            }
        }

        /// <summary>Gibt an, ob es sich um einen individuellen Bericht handelt.</summary>
        public bool IstIndividuell
        {
            get { return true; }
        }
        #endregion

        #region Berichtsereignisse

        /// <summary>Löscht die Felder und überträgt gemeinsame Felder in die üblichen Textboxen.</summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt) {
            // Cleared at the start of each run, so nothing carries over from an earlier run of
            // this instance.
            mAktuellerDatensatz = null;

            // Zurücksetzen aller Textboxfelder des Berichtskopfs.
            mDecorator.SetzeTextBoxenText(BerichtKopf.Name, string.Empty);

            // sämtliche Kopf- und Fußfelder
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // Footer text is built from the decorator's context.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Filterkriterien
            #region Projekte
            TProject lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
            // With null as the fallback, a missing project criterion is shown as the "all" text.
            if(lProjekt == null) {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektFilter.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);
            } else {
                // The same display format as the project group headers.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektFilter.Name, lProjekt.NameInklusiveProjektNrKundeKundenNr);
            }
            #endregion

            #region Mitarbeiter
            // A missing employee criterion yields null, and the header then shows the "all" text.
            int? lLeistungserbringerID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Leistungserbringer, default(int?));
            if(lLeistungserbringerID == null) {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);
            } else {
                // The ID is resolved to an employee for display. If the lookup returns null, "-"
                // is shown instead of a name.
                TEmployee lLeistungserbringer = BcMitarbeiter.Liefere(mDecorator.Kontext, lLeistungserbringerID.Value);
                if(lLeistungserbringer == null) {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                } else {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lLeistungserbringer.GanzerName);
                }
            }
            #endregion
            #region Verrechnungsstatus
            // Falls back to 0 when the criterion is absent. The integer is cast to the enum so its
            // label can be shown.
            Verrechnungsstatus.Konstanten lVerrechnungsstatusKonst = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert( FilterkriteriumArt.LeistungenVerrechnungsstatus, 0 );
            Verrechnungsstatus lVerrechnungsstatus = new Verrechnungsstatus( lVerrechnungsstatusKonst );
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, lVerrechnungsstatus.Bezeichnung);
            #endregion
            #region Zeitraum
            // Period text with " - " between its parts.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText( " - "));
            #endregion
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode BerichtKopf_Format zu unternehmen.</summary>
        public void BerichtEreignis_BerichtKopf_Format() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode SeitenKopf_Format zu unternehmen.</summary>
        public void BerichtEreignis_SeitenKopf_Format() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode GruppenKopfDatum_Format zu unternehmen.</summary>
        public void BerichtEreignis_GruppenKopfDatum_Format() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode Detail_Format zu unternehmen.</summary>
        public void BerichtEreignis_DetailFormat() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode GruppenFussDatum_Format zu unternehmen.</summary>
        public void BerichtEreignis_GruppenFussDatum_Format() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode SeitenFuss_Format zu unternehmen.</summary>
        public void BerichtEreignis_SeitenFuss_Format() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode BerichtFuss_Format zu unternehmen.</summary>
        public void BerichtEreignis_BerichtFuss_Format() {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode OnFetchData zu unternehmen.</summary>
        public void BerichtEreignis_FetchData(bool pEOF) {
        }

        /// <summary>Erlaubt der Klasse <see cref="B1018_ZeitleistungenFakturaliste" /> Aktionen in der Report-Ereignismethode NoData zu unternehmen.</summary>
        public void BerichtEreignis_NoData() {
        }
        #endregion

        #region Generierte Ausdrucke des Visual-Designers

        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class; this class has nothing of its own to release.
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private PageHeader SeitenKopf;
        private GroupHeader GruppenKopfProjekt;
        /// <summary>
        /// Holds the project totals. Amount and seconds are SubTotal summaries, and the seconds box
        /// is hidden.
        /// </summary>
        private GroupFooter GruppenFussProjekt;
        /// <summary>
        /// One detail row per BerichtsDaten, showing remarks, date, duration, amount and employee.
        /// </summary>
        private Detail Detail;
        private PageFooter SeitenFuss;
        /// <summary>
        /// Printed once at the top. It carries the logo, the title and the filter summary boxes
        /// that ReportStart fills.
        /// </summary>
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private Label mLabelReportTitel;
        private Picture mKundenlogo;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Label mLabelZeitraum;
        private Label mLabelProjekt;
        private Label mLabelVerrechnungsstatus;
        private Line mLineSeitenFuss;
        /// <summary>
        /// Filter summary in the report header. It is separate from mTextBoxProjekt, which is bound
        /// per group.
        /// </summary>
        private TextBox mTextBoxProjektFilter;
        private TextBox mTextBoxZeitraum;
        private TextBox mTextBoxVerrechnungsstatus;
        private Label mLabelMitarbeiter;
        private TextBox mTextBoxMitarbeiter;
        private Line mLineBerichtKopf;
        /// <summary>
        /// Bound to Projekt and placed in the project group header.
        /// </summary>
        private TextBox mTextBoxProjekt;
        private TextBox mTextBoxText;
        private TextBox mTextBoxDatum;
        private TextBox mTextBoxDauerVerrechenbar;
        private TextBox mTextBoxBetrag;
        /// <summary>
        /// Bound to Mitarbeiter in the detail row.
        /// </summary>
        private TextBox textBox1;
        private GroupHeader GruppenKopfTätigkeit;
        /// <summary>
        /// Bound to Tätigkeit in the activity group header.
        /// </summary>
        private TextBox textBox2;
        private GroupFooter GruppenFussTätigkeit;
        /// <summary>
        /// Has no DataField, so it forms a single group around all rows. Its column headings repeat
        /// on each page through RepeatStyle.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Zero-height footer that closes the column-heading group.
        /// </summary>
        private GroupFooter groupFooter1;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label mLabelTotalProjektText;
        /// <summary>
        /// SubTotal of Betrag placed in the project footer.
        /// </summary>
        private TextBox mTextBetragTotalProjekt;
        private TextBox mTextTotalDauerProjekt;
        /// <summary>
        /// Hidden SubTotal of DauerInSekunden for the project.
        /// </summary>
        private TextBox mTextBoxTotalSekundenProjekt;
        private Line line1;
        private Line line2;
        private Line line3;
        private Label label5;
        /// <summary>
        /// SubTotal of Betrag placed in the activity footer.
        /// </summary>
        private TextBox mTextBetragTotalTätigkeit;
        private TextBox mTextTotalDauerTätigkeit;
        /// <summary>
        /// Hidden SubTotal of DauerInSekunden for the activity.
        /// </summary>
        private TextBox mTextBoxTotalSekundenTätigkeit;
        private Line line4;
        private Line line5;
        private Line line6;

        /// <summary>
        /// Positions and texts come from the resource file through ApplyResources, and the report
        /// script is loaded from the resources. Sections are added header first, then the
        /// column-heading, project and activity group headers, detail, and the footers in reverse
        /// order. This nesting must match the sort order in ErzeugeBerichtsdaten. Paper is A4
        /// portrait, given in inches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1018_ZeitleistungenFakturaliste));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektFilter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalProjektText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBetragTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalDauerProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalSekundenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBetragTotalTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalDauerTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalSekundenTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalProjektText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragTotalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalDauerProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSekundenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragTotalTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalDauerTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSekundenTätigkeit)).BeginInit();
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
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.692914F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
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
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mLabelVerrechnungsstatus
            // 
            resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
            this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
            // 
            // mTextBoxProjektFilter
            // 
            resources.ApplyResources(this.mTextBoxProjektFilter, "mTextBoxProjektFilter");
            this.mTextBoxProjektFilter.Name = "mTextBoxProjektFilter";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxVerrechnungsstatus
            // 
            resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
            this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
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
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.526379F;
            this.mLineBerichtKopf.Y1 = 0.2F;
            this.mLineBerichtKopf.Y2 = 0.2F;
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanGrow = false;
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.DataField = "Projekt";
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanGrow = false;
            this.mTextBoxText.DataField = "Bemerkungen";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxDauerVerrechenbar
            // 
            this.mTextBoxDauerVerrechenbar.CanShrink = true;
            this.mTextBoxDauerVerrechenbar.DataField = "Dauer";
            resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Mitarbeiter";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.DataField = "Tätigkeit";
            this.textBox2.Name = "textBox2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // mLabelTotalProjektText
            // 
            resources.ApplyResources(this.mLabelTotalProjektText, "mLabelTotalProjektText");
            this.mLabelTotalProjektText.Name = "mLabelTotalProjektText";
            // 
            // mTextBetragTotalProjekt
            // 
            resources.ApplyResources(this.mTextBetragTotalProjekt, "mTextBetragTotalProjekt");
            this.mTextBetragTotalProjekt.DataField = "Betrag";
            this.mTextBetragTotalProjekt.Name = "mTextBetragTotalProjekt";
            this.mTextBetragTotalProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextTotalDauerProjekt
            // 
            resources.ApplyResources(this.mTextTotalDauerProjekt, "mTextTotalDauerProjekt");
            this.mTextTotalDauerProjekt.Name = "mTextTotalDauerProjekt";
            // 
            // mTextBoxTotalSekundenProjekt
            // 
            resources.ApplyResources(this.mTextBoxTotalSekundenProjekt, "mTextBoxTotalSekundenProjekt");
            this.mTextBoxTotalSekundenProjekt.DataField = "DauerInSekunden";
            this.mTextBoxTotalSekundenProjekt.Name = "mTextBoxTotalSekundenProjekt";
            this.mTextBoxTotalSekundenProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalSekundenProjekt.Visible = false;
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 6.526379F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 6.526379F;
            this.line2.Y1 = 0.2F;
            this.line2.Y2 = 0.2F;
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 0F;
            this.line3.X2 = 6.526379F;
            this.line3.Y1 = 0.2279528F;
            this.line3.Y2 = 0.2279528F;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // mTextBetragTotalTätigkeit
            // 
            resources.ApplyResources(this.mTextBetragTotalTätigkeit, "mTextBetragTotalTätigkeit");
            this.mTextBetragTotalTätigkeit.DataField = "Betrag";
            this.mTextBetragTotalTätigkeit.Name = "mTextBetragTotalTätigkeit";
            this.mTextBetragTotalTätigkeit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextTotalDauerTätigkeit
            // 
            resources.ApplyResources(this.mTextTotalDauerTätigkeit, "mTextTotalDauerTätigkeit");
            this.mTextTotalDauerTätigkeit.Name = "mTextTotalDauerTätigkeit";
            // 
            // mTextBoxTotalSekundenTätigkeit
            // 
            resources.ApplyResources(this.mTextBoxTotalSekundenTätigkeit, "mTextBoxTotalSekundenTätigkeit");
            this.mTextBoxTotalSekundenTätigkeit.DataField = "DauerInSekunden";
            this.mTextBoxTotalSekundenTätigkeit.Name = "mTextBoxTotalSekundenTätigkeit";
            this.mTextBoxTotalSekundenTätigkeit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalSekundenTätigkeit.Visible = false;
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 0F;
            this.line4.X2 = 6.526379F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 0F;
            this.line5.X2 = 6.526379F;
            this.line5.Y1 = 0.2F;
            this.line5.Y2 = 0.2F;
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 0.004330709F;
            this.line6.X2 = 6.530709F;
            this.line6.Y1 = 0.2275591F;
            this.line6.Y2 = 0.2275591F;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxText,
            this.mTextBoxDatum,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.textBox1});
            this.Detail.Height = 0.1666666F;
            this.Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3297244F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelZeitraum,
            this.mLabelProjekt,
            this.mLabelVerrechnungsstatus,
            this.mTextBoxProjektFilter,
            this.mTextBoxZeitraum,
            this.mTextBoxVerrechnungsstatus,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter});
            this.BerichtKopf.Height = 1.238763F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanGrow = false;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.CanShrink = true;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.Height = 0.3229167F;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            this.GruppenKopfProjekt.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotalProjektText,
            this.mTextBetragTotalProjekt,
            this.mTextTotalDauerProjekt,
            this.mTextBoxTotalSekundenProjekt,
            this.line1,
            this.line2,
            this.line3});
            this.GruppenFussProjekt.Height = 0.5F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // GruppenKopfTätigkeit
            // 
            this.GruppenKopfTätigkeit.CanShrink = true;
            this.GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2});
            this.GruppenKopfTätigkeit.DataField = "TätigkeitID";
            this.GruppenKopfTätigkeit.Height = 0.2291666F;
            this.GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
            this.GruppenKopfTätigkeit.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussTätigkeit
            // 
            this.GruppenFussTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label5,
            this.mTextBetragTotalTätigkeit,
            this.mTextTotalDauerTätigkeit,
            this.mTextBoxTotalSekundenTätigkeit,
            this.line4,
            this.line5,
            this.line6});
            this.GruppenFussTätigkeit.Height = 0.3645833F;
            this.GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label3,
            this.label4,
            this.mLineBerichtKopf});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4895833F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // B1018_ZeitleistungenFakturaliste
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.78125F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfTätigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTätigkeit);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalProjektText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragTotalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalDauerProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSekundenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragTotalTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalDauerTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSekundenTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        void IBericht.Run() {
            // Runs the report through SectionReport over the bound DataSource. SetzeDatenquelle
            // should therefore be called first.
            base.Run();
        }

        void IBericht.Run(bool syncDocument) {
            // Passes syncDocument through unchanged to the base implementation.
            base.Run(syncDocument);
        }

        #endregion
    }
}
