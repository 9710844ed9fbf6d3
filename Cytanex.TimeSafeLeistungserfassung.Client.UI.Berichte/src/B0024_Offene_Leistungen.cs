/*
 * Builds the open-services report as a landscape A4 ActiveReports section report, with one row per
 * project showing time, expenses, material, flat rates, fees, advance debt and a net total up to a
 * cutoff date. The host calls ErzeugeDecorator and Initialisiere, lets the user pick criteria
 * through ZeigeAnMitFilter, and then SetzeDatenquelle(Filterkriterien) turns them into
 * BerichtsDaten rows. ErzeugeBerichtsDaten merges invoice proposals with stored invoices of
 * non-zero amount per project, drops empty rows, sorts, and always returns at least one row. While
 * rendering, ReportStart fills the header from the decorator's criteria, and designer-built text
 * boxes bind to BerichtsDaten properties by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// <b>Bericht 0024 Offene Leistungen</b><br></br>
    /// <br></br>
    /// Dies ist der Bericht 0024.<br></br>
    /// <br></br>
    /// <b>Berichtszugehörigkeit:</b><br></br>
    /// Fakturawesen > Berichte > Offene Leistungen
    /// </summary>
    // -------------------------------------------------------------------------
    public class B0024_Offene_Leistungen : SectionReport, IBericht, IBerichtEreignisse
    // -------------------------------------------------------------------------
    {
        #region Eigenschaften

        /// <summary>
        /// Diese Klasse wird von CSharp für die Unterstützung von kontextsensitiven VB-Ereignissen benötigt.
        /// </summary>
        public B0024_Offene_Leistungen mReport;

        /// <summary>
        /// Dieser Decorator stellt den Bericht bereit und übernimmt alle weiteren Aufgaben.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Gibt an, ob der Mandantenname angezeigt werden soll.
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            get
            {
                // The tenant name is only worth showing when more than one tenant setting exists;
                // a count of 1 gives false and a count of 2 gives true. This reads
                // mDecorator.Kontext, so it throws if called before ErzeugeDecorator has assigned
                // the decorator.
                return BcMandanteinstellung.LiefereAnzahl(this.mDecorator.Kontext) > 1;
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Erzeugt einen neuen Konstruktor.
        /// </summary>
        // ---------------------------------------------------------------------
        public B0024_Offene_Leistungen()
        // ---------------------------------------------------------------------
        {
            // Creates every section and control first, so that fields such as BerichtKopf and
            // mTextBoxPerDatum exist before any event handler or decorator call touches them.
            this.InitializeComponent();

            //Auf diesem Weg wird ein Zeiger auf die eigene Instannz abgelegt, welcher von CSharp benötigt wird.
            mReport = this;

        }

        #endregion

        #region Interface-Implementierungen

        #region IBericht

        /// <summary>
        /// Das Bericht-Symbol in 16x16 Format.
        /// </summary>
        // -----------------------------------------------------------------------------
        public Bitmap SymbolKlein
        // -----------------------------------------------------------------------------
        {
            get
            {
                // Comes from the shared resource bundle, so every report using this resource shows
                // the same 16x16 icon.
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }


        /// <summary>
        /// Das Bericht-Symbol in 32x32 Format.
        /// </summary>
        // -----------------------------------------------------------------------------
        public Bitmap SymbolGross
        // -----------------------------------------------------------------------------
        {
            get
            {
                // Same shared resource source as SymbolKlein, in the 32x32 size.
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Gibt an, ob sich dieser Bericht in Excel exportieren lässt.
        /// </summary>
        // ---------------------------------------------------------------------
        public bool ExcelExportIstMöglich
        // ---------------------------------------------------------------------
        {
            get
            {
                // Fixed to false, which matches ExportiereInExcel below throwing instead of
                // exporting.
                return false;
            }
        }

        /// <summary>
        /// Sorgt für den Excel-Export
        /// </summary>
        // ---------------------------------------------------------------------
        public void ExportiereInExcel()
        // ---------------------------------------------------------------------
        {
            // Callers are expected to check ExcelExportIstMöglich first; calling this anyway
            // always raises NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Exponiert den internen BerichtsDecorator.
        /// </summary>
        // -----------------------------------------------------------------------------
        public IBerichtDecorator Decorator
        // -----------------------------------------------------------------------------
        {
            get
            {
                // Stays null until ErzeugeDecorator has run, so any caller reading Decorator
                // earlier gets null.
                return this.mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt einen internen BerichtDecorator.
        /// </summary>
        // -----------------------------------------------------------------------------
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        // -----------------------------------------------------------------------------
        {
            // Replaces any earlier decorator, so filter criteria and the current record held by a
            // previous decorator are dropped with it.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // Returns the same instance now held in mDecorator, so the caller and the report share
            // one decorator and its Filterkriterien.
            return this.mDecorator;
        }

        /// <summary>
        /// Initialisiert die Berichtsobjekte.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void Initialisiere()
        // -----------------------------------------------------------------------------
        {
            // Enforces the call order: ErzeugeDecorator must come before Initialisiere, otherwise
            // the report has no context to work with.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator, which the event handlers below rely on when they
            // call SetzeControlText and Behandle_FetchData_Ereignis.
            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Sorgt dafür, dass der Bericht resettet und neu initialisiert wird.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void ReInitialisiere()
        // -----------------------------------------------------------------------------
        {
            // Unlike Initialisiere there is no null check here, so calling this before
            // ErzeugeDecorator raises a NullReferenceException.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob alle notwendigen FIlter zur Erstellung des Berichtes vorhanden sind.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        // -----------------------------------------------------------------------------
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        // -----------------------------------------------------------------------------
        {
            // PerDatum is the only mandatory criterion, because ErzeugeBerichtsDaten and
            // ReportStart both index it directly and would fail without it.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.PerDatum))
            {
                // Tells the user to choose a cutoff date before the report is built; the dialog
                // text comes from the localized string resources.
                Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.PerDatumSelektieren);
                return false;
            }

            // All other criteria, such as customer, cost unit, tenant and sort order, are optional
            // and may be absent.
            return true;
        }

        /// <summary>
        /// Prüft, ob der Anwender berechtigt ist, diesen Bericht anzusehen und die entsprechenden Filter angewandt hat.
        /// </summary>
        // -----------------------------------------------------------------------------
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        // -----------------------------------------------------------------------------
        {
            // No criteria-based check happens here; access is governed by
            // HatBenutzerGenügendRechte instead.
            return true;
        }

        /// <summary>
        /// Datenquelle, die den Bericht füllt.
        /// </summary>
        // -----------------------------------------------------------------------------
        public System.Collections.IList DatenQuelle
        // -----------------------------------------------------------------------------
        {
            get
            {
                // The as cast yields null whenever the underlying DataSource is not an IList, for
                // example after the single-object SetzeDatenquelle overload.
                return this.DataSource as System.Collections.IList;
            }
            set
            {
                // Writes straight through to the ActiveReports DataSource, bypassing the filtering
                // done by SetzeDatenquelle(Filterkriterien).
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Setzt die interne Datenquelle auf das Objekt p_element.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void SetzeDatenquelle<T>(T pElement)
        // -----------------------------------------------------------------------------
        {
            // Stores a single object as the data source; the report then has no list to iterate
            // and DatenQuelle reads back as null unless the object is a list.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Setzt die interne Datenquelle auf die Liste p_elemente.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        // -----------------------------------------------------------------------------
        {
            // Any list type is accepted here; for this report the rows are expected to be
            // BerichtsDaten, as DatenquelleTyp declares.
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die interne Datenquelle auf die mit den angegebenen Kriterien gefilterte Auswahl von Angeboten.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        // -----------------------------------------------------------------------------
        {
            // The decorator keeps the untouched criteria, which ReportStart later reads for the
            // header and for PerDatum.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // ErzeugeBerichtsDaten adds and removes entries on the criteria it receives, swapping
            // PerDatum for DatumBis; working on a copy keeps PerDatum in the decorator's set so
            // ReportStart can still show it.
            var lFilterkriterien = pFilterkriterien.ErzeugeKopie();
            // Builds the rows in full before binding, so the report never sees a partly filled
            // list.
            var lListeBerichtsdaten = this.ErzeugeBerichtsDaten(lFilterkriterien);
            // Binds the finished list, which always holds at least one row because
            // ErzeugeBerichtsDaten adds a placeholder when it would otherwise be empty.
            this.SetzeDatenquelle(lListeBerichtsdaten);
        }

        // -----------------------------------------------------------------------------
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        // -----------------------------------------------------------------------------
        {
            // Sorting by amount is the fallback when no sort criterion was chosen.
            var lSortierung = BerichtSortierung.Konstanten.NachBetrag;
            if (this.mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Sortierung))
            {
                // The sort order is read from the decorator's criteria rather than the working
                // copy, and the stored number is cast straight to the enum; a number outside the
                // named values falls into the default branch of the switch below.
                lSortierung = (BerichtSortierung.Konstanten)this.mReport.Decorator.Filterkriterien[FilterkriteriumArt.Sortierung].Zahl;
            }

            // Regnungen sollen nicht geladen werden
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.InkludierteTabelle, 1);
            // Zero-total proposals are excluded through this flag, so proposal rows with a total
            // of zero are not built at all.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.InkludiereRechnungenMitNullTotal, false);
            // Loads invoice proposals in the base currency of the system settings and wraps each
            // in one BerichtsDaten row; the constructor sorts its amounts into the invoiced or
            // not-yet-invoiced totals according to IstBestehendeRechnung.
            var lListeBerichtsdaten = BcRechnungswesen.LiefereRechnungsvorschläge(this.mDecorator.Kontext, pFilterkriterien, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung)
                .Select(lRechnungsvorschlag => new BerichtsDaten(lRechnungsvorschlag))
                .ToList();

            // Ertragsposten zu den Projekten hinzufügen
            var lFilterPerDatum = pFilterkriterien[FilterkriteriumArt.PerDatum].Datum;
            // From here on the same criteria object filters stored invoices, so the proposal-only
            // entries are swapped out for invoice-suited ones.
            pFilterkriterien.Entferne(FilterkriteriumArt.PerDatum);
            // The cutoff becomes an upper date bound one day later: a PerDatum of day D becomes
            // DatumBis D+1, so invoices dated on D itself can still fall inside the range.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, lFilterPerDatum.AddDays(1));
            // Both proposal flags are removed again so they do not narrow the invoice query below.
            pFilterkriterien.Entferne(FilterkriteriumArt.InkludierteTabelle);
            // After this line the criteria hold the user's optional filters plus DatumBis, and no
            // PerDatum entry any more.
            pFilterkriterien.Entferne(FilterkriteriumArt.InkludiereRechnungenMitNullTotal);

            // Payment conditions are fetched once before the loop, so the per-invoice lookup below
            // selects from this in-memory list instead of querying again.
            var lListeZahlungskonditionenDerMandanten = BcZahlungskondition.Liefere(this.mDecorator.Kontext);

            // The tenant currencies are loaded once and feed the currency calculators created on
            // the next line.
            var lListeMandantwährungen = BcWährung.Liefere(this.mDecorator.Kontext);
            // One calculator is created per tenant currency; the loop picks the one whose target
            // currency is the invoice's master currency.
            var lListeWährungsrechner = BcWährungsrechner.Erzeuge(this.mDecorator.Kontext, lListeMandantwährungen);

            // Walks the stored invoices that match the remaining criteria, with no related tables
            // loaded alongside them.
            foreach (var lRechnung in BcRechnung.Liefere(this.mDecorator.Kontext, pFilterkriterien, IncludeTabelle.KEINE))
            {
                // Alle Rechnungen berücksichtigen, welche immer noch einen Betrag > 0 besitzen
                // damit sind automatisch auch alle Akontrechnungen enthalten
                if (lRechnung.DecAmount != 0)
                {
                    // Resolves the payment condition from the preloaded list using the invoice's
                    // term, condition text and language.
                    var lZahlungskondition = BcZahlungskondition.Liefere(lListeZahlungskonditionenDerMandanten,
                        lRechnung.LTermOfPayment, lRechnung.StrCondition, lRechnung.TLanguage.Sprache);

                    // Single requires exactly one calculator per currency ID; if none or several
                    // match the invoice's master currency, it throws InvalidOperationException and
                    // the whole report build stops.
                    var lWährungsrechner =
                        lListeWährungsrechner.Single(x => x.Zielwährung.ID == lRechnung.TMasterCurrency.ID);

                    // Turns the stored invoice into the same view model type the proposals use, so
                    // both can be added into one BerichtsDaten row.
                    var lRechnungsvorschlag = BcRechnungswesen.ErzeugeRechnungViewModel(this.mDecorator.Kontext,
                        lRechnung, lZahlungskondition, lWährungsrechner);

                    // Services dated after the cutoff are set aside; for a PerDatum of day D, an
                    // entry dated D stays counted and one dated D+1 moves into the deferred list.
                    var lVorschlagsErträge = lRechnungsvorschlag.Leistungen.Where(x => x.Datum > lFilterPerDatum).ToList();
                    // The filtered list object itself becomes the deferred list, so the AddRange
                    // below extends this same list.
                    lRechnungsvorschlag.ZurückgestellteEinträge = lVorschlagsErträge;

                    var lAkonto = new List<ILeistung>();
                    // Each advance-debt entry is checked against the date of the invoice that
                    // charged it, not against its own date.
                    foreach (var lZahlung in lRechnungsvorschlag.AkontoeinträgeSchuld)
                    {
                        // The cast assumes every advance-debt entry is a TAccPayment; any other
                        // ILeistung here would raise InvalidCastException.
                        if (((TAccPayment)lZahlung).RechnungBelastung.DtInvoiceDate > lFilterPerDatum)
                        {
                            // Advance debts charged after the cutoff are treated like later
                            // services and set aside as well.
                            lAkonto.Add(lZahlung);
                        }
                    }
                    // The deferred advance entries join the deferred services before the totals
                    // are calculated, so neither counts toward this report.
                    lRechnungsvorschlag.ZurückgestellteEinträge.AddRange(lAkonto);

                    // Recalculates the proposal's totals by reference, with the deferred entries
                    // set aside; the currency calculator passed here is the report decorator's,
                    // not the per-invoice one chosen above.
                    BcRechnungswesen.BerechneErträge(this.mDecorator.Kontext, ref lRechnungsvorschlag, this.mReport.Decorator.Währungsrechner);

                    // Existiert bereits ein Ertrag für dieses Projekt ?
                    var lDatensatz = lListeBerichtsdaten.FirstOrDefault(x => x.RechnungViewModel.Projekt.ID == lRechnung.LProjectID);

                    // Datensatz bereits vorhanden ?
                    if (lDatensatz == null)
                    {
                        // Kein Datensatz vorhanden --> neu erstellen
                        lDatensatz = new BerichtsDaten(lRechnungsvorschlag);
                        // Only the first invoice of a project not yet present creates a row; every
                        // later invoice of that project, and every invoice whose project already
                        // has a proposal row, is added into the first matching row through
                        // AddiereErträge.
                        lListeBerichtsdaten.Add(lDatensatz);
                    }
                    else
                    {
                        // Datensatz vorhanden --> Daten addieren
                        lDatensatz.AddiereErträge(lRechnungsvorschlag);
                    }
                }
            }

            // Alle Datensätze entfernen, welche keine Erträge besitzen
            lListeBerichtsdaten.RemoveAll(x => x.TotalExklMWSt == decimal.Zero && (x.Akontoschuld ?? 0) == decimal.Zero);

            // Daten sortieren
            switch (lSortierung)
            {
                // Sorting by project name uses the name that includes the customer, as Projektname
                // returns it.
                case BerichtSortierung.Konstanten.NachProjektbezeichnung:
                    // OrderBy is stable, so rows with equal names keep the order they had after
                    // merging.
                    lListeBerichtsdaten = lListeBerichtsdaten.OrderBy(lDatensatz => lDatensatz.Projektname).ToList();
                    break;
                // Covers NachBetrag and any other number read from the criteria.
                default:
                    // BerichtSortierung.Konstanten.NachBetrag
                    lListeBerichtsdaten = lListeBerichtsdaten.OrderByDescending(lDatensatz => lDatensatz.TotalExklMWSt).ThenBy(lDatensatz => lDatensatz.Projektname).ToList();
                    // Example: totals 500 (B), 1200 (A) and 500 (C) come out as 1200 A, 500 B, 500
                    // C, the tie at 500 broken by name.
                    break;
            }

            // Der Bericht besitzt keine "NoDataFound" Sektion, daher einen Pseudoleeren Datensatz hinzufügen.
            if (!lListeBerichtsdaten.Any())
            {
                // The placeholder is added after the zero-row filter and the sort, so it is
                // neither removed nor reordered; its amounts are empty and its project name is
                // null.
                lListeBerichtsdaten.Add(BerichtsDaten.DummyDatensatz);
            }

            // The list returned always holds at least one element and at most one row per project
            // from the invoice part.
            return lListeBerichtsdaten;
        }

        /// <summary>
        /// Prüft, ob der Bericht für die angegebene Klasse aufrufbar ist.
        /// </summary>
        // -----------------------------------------------------------------------------
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        // -----------------------------------------------------------------------------
        {
            // Returns false for every type, so the report is never offered from an object's
            // context.
            return false;
        }

        /// <summary>
        /// Gibt an, ob der Bericht eine Vorschau anbietet.
        /// </summary>
        // -----------------------------------------------------------------------------
        public bool IstVorschauVerfügbar
        // -----------------------------------------------------------------------------
        {
            // Always true, so the host may show a preview for this report.
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob importiert/exportieren des Layouts möglich ist.
        /// </summary>
        // -----------------------------------------------------------------------------
        public bool LayoutImportExportMöglich
        // -----------------------------------------------------------------------------
        {
            // Always true, so the host may import and export this report's layout.
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht ein Hauptbericht ist.
        /// </summary>
        // -----------------------------------------------------------------------------
        public bool IstHauptbericht
        // -----------------------------------------------------------------------------
        {
            // Always true; the report is treated as a main report rather than a sub-report.
            get { return true; }
        }

        /// <summary>
        /// Datenquelle-Typ, die der Bericht abfragt.
        /// </summary>
        // -----------------------------------------------------------------------------
        public Type DatenquelleTyp
        // -----------------------------------------------------------------------------
        {
            // Matches the row type built by ErzeugeBerichtsDaten, whose property names the text
            // boxes use as DataField.
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Der Basis-Datenquelle-Typ, die der Bericht abfragt.
        /// </summary>
        // -----------------------------------------------------------------------------
        public Type DatenquelleTypBasis
        // -----------------------------------------------------------------------------
        {
            // Names the invoice entity as the base type behind the rows, although the rows
            // themselves are BerichtsDaten.
            get { return typeof(TInvoice); }
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster an.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        // -----------------------------------------------------------------------------
        {
            // Starts from an empty criteria set; the overload below then adds the PerDatum
            // default.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster an. Dabei wird der FilterDialog durch die p_FilterkriterienUserControl angezeigt.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        // -----------------------------------------------------------------------------
        {
            // The dialog and the report share this criteria object, so choices made in the dialog
            // end up where ReportStart and SetzeDatenquelle read them.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // Standardwert für "PerDatum" auf heute stellen
            this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.PerDatum);
            // Any PerDatum passed in is discarded and replaced by today's date at midnight, so the
            // dialog always opens with today as the cutoff and PrüfeFilterkriterien finds the
            // entry.
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.PerDatum, new Filterkriterium(DateTime.Today));

            // The using block disposes the dialog once ShowDialog returns, whether or not the user
            // confirmed.
            using (FilterDialogBasis lFilterBasis = new FilterDialogB0024())
            {
                // The dialog receives the report and the preview window, so it can act on the
                // report from within the dialog.
                lFilterBasis.Bericht = this;
                lFilterBasis.Vorschaufenster = pVorschaufenster;

                // The standard logic is wired to the dialog's controls and to the same criteria
                // object held by the decorator.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lFilterBasis.FilterControls, this.mDecorator.Filterkriterien);
                // Set before the combo boxes are filled and before LadeDaten runs, so the logic is
                // in place when the data is loaded.
                lFilterBasis.FilterControlsLogik = lFilterControlsLogik;

                //////////////////////
                // Combobox Kostenträger vorbefüllen
                //////////////////////
                FilterControlComboBox lcomboKostenträger = (FilterControlComboBox)lFilterBasis[FilterkriteriumArt.Kostenträger];
                // The indexer cast assumes the dialog has a combo box for cost units; a different
                // control type would raise InvalidCastException.
                List<TCostUnit> lKostenträger = new List<TCostUnit>();
                // The "all" entry carries the shared AlleID and sits at index 0, ahead of the real
                // cost units.
                lKostenträger.Insert(0, new TCostUnit(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
                // Only cost units with active status are offered after the "all" entry.
                lKostenträger.AddRange(BcKostenträger.Liefere(this.mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv, null));
                // The list is assigned before LadeDaten, so the combo box has its entries when the
                // dialog loads its data.
                lcomboKostenträger._Datenquelle = lKostenträger;

                //////////////////////
                // Combobox Mandant vorbefüllen
                //////////////////////
                FilterControlComboBox lcomboMandant = (FilterControlComboBox)lFilterBasis[FilterkriteriumArt.Mandant];
                // Loads every tenant setting for the context.
                List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(this.mDecorator.Kontext);
                // Sorted by designation first, so that the "all" entry inserted next stays on top
                // instead of being sorted in.
                lMandanten = lMandanten.OrderBy(x => x.Bezeichnung).ToList();
                // The "all" entry is identified by the shared all-value GUID rather than an
                // integer ID, matching the Guid-typed tenant criterion read in ReportStart.
                lMandanten.Insert(0, new MandantEinstellung { GuidID = Common.Konstanten.AlleUniqueidentifier, Bezeichnung = Properties.Strings.ComboBoxAlle });
                // Assigned as the tenant combo box's data source before LadeDaten.
                lcomboMandant._Datenquelle = lMandanten;

                //////////////////////
                // Combobox Sortierung vorbefüllen
                //////////////////////
                var lListeSortierung = new List<BerichtSortierung>();
                // Project name is listed first and amount second; this order only affects the
                // combo box display, while the default when no choice is stored stays NachBetrag.
                lListeSortierung.Add(new BerichtSortierung(BerichtSortierung.Konstanten.NachProjektbezeichnung));
                lListeSortierung.Add(new BerichtSortierung(BerichtSortierung.Konstanten.NachBetrag));

                FilterControlComboBox lcomboSortierung = (FilterControlComboBox)lFilterBasis[FilterkriteriumArt.Sortierung];
                // The chosen entry ends up in the criteria under Sortierung, where
                // ErzeugeBerichtsDaten reads it as a number.
                lcomboSortierung._Datenquelle = lListeSortierung;

                // Loads the dialog's data only after all combo sources are assigned.
                lFilterBasis.LadeDaten();
                // Blocks until the dialog closes; the report is built from there through the
                // bericht and preview window handed over above.
                lFilterBasis.ShowDialog();
            }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für diese Programmvariante verfügbar ist.
        /// </summary>
        // -----------------------------------------------------------------------------
        public bool IstFürProgammVarianteVerfügbar
        // -----------------------------------------------------------------------------
        {
            get
            {
                // The report is offered only for these three product variants; every other license
                // variant hides it.
                return
                    this.mDecorator.Kontext.Lizenz.ProduktVariante == Common.Konstanten.Produktvariante.Verkauf ||
                    this.mDecorator.Kontext.Lizenz.ProduktVariante == Common.Konstanten.Produktvariante.VerkaufPlus ||
                    this.mDecorator.Kontext.Lizenz.ProduktVariante == Common.Konstanten.Produktvariante.TimesafeAdmin;
            }
        }

        /// <summary>
        /// Gibt an, ob der Benutzer für diesen Bericht genügend Rechte besitzt.
        /// </summary>
        // -----------------------------------------------------------------------------
        public virtual bool HatBenutzerGenügendRechte
        // -----------------------------------------------------------------------------
        {
            // Access requires read rights on other users' data in accounting, since the report
            // aggregates invoices across projects.
            get { return this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }

        /// <summary>
        /// Berichtstyp
        /// </summary>
        // -----------------------------------------------------------------------------
        public BerichtTyp Typ
        // -----------------------------------------------------------------------------
        {
            // A new BerichtTyp is created on each read, so callers should compare its value rather
            // than the instance.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }


        /// <summary>
        /// Indentifiziert den Bericht als individueller Bericht.
        /// </summary>
        // -----------------------------------------------------------------------------
        public bool IstIndividuell
        // -----------------------------------------------------------------------------
        {
            // Always false: this is a standard report, not an individual one.
            get { return false; }
        }
        #endregion

        #region IBerichtEreignisse

        /// <summary>
        /// Ereignis: Handling für Report-Start.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        // -----------------------------------------------------------------------------
        {

            //Setzt die interne Klassenvariable auf Null.
            this.mDecorator.AktuellerDatensatz = null;

            //Datum
            this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxPerDatum.Name,
                this.mDecorator.Filterkriterien[FilterkriteriumArt.PerDatum].Datum.ToShortDateString());

            // Kunde
            IKunde lFilterKunde = this.mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Namen, (IKunde)null);
            // No customer criterion set means the header shows the localized "all" text.
            if (lFilterKunde == null)
            {
                // The customer text box in the report header gets the "all" text.
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                // Otherwise the header shows the chosen customer's name.
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, lFilterKunde.KundenName);
            }

            //Kostenträger
            int? lFilterKostenträgerID = this.mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);
            // Without a cost-unit criterion the header shows the "all" text instead of a name.
            if (lFilterKostenträgerID == null)
            {
                // Writes the "all" text into the cost-unit text box of the report header.
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKostenträger.Name,
                    Properties.Strings.ComboBoxAlle);
            }
            else
            {
                // The null check above makes this cast safe; the cost unit is loaded again by ID
                // just to show its designation.
                var lKostenträger = BcKostenträger.Liefere(this.mDecorator.Kontext, (int)lFilterKostenträgerID);
                // The header shows the designation of the loaded cost unit.
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKostenträger.Name,
                    lKostenträger.StrDesignation);
            }

            //Unternehmen
            Guid? lMandantenstelleID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mandant, (Guid?)null);
            // The tenant criterion is a Guid, matching the GUID used by the "all" entry of the
            // tenant combo box.
            if (lMandantenstelleID == null)
            {
                // Writes the "all" text into the tenant text box when no tenant criterion exists.
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMandantbezeichnung.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                // The null check above makes this cast safe; the tenant setting is loaded by its
                // GUID.
                var lMandant = BcMandanteinstellung.Liefere(this.mDecorator.Kontext, (Guid)lMandantenstelleID);
                // The header shows the tenant's display text.
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMandantbezeichnung.Name, lMandant.DisplayMember);
            }

            //FilterHinweis
            this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
        }

        /// <summary>
        /// Ereignis: Handling für Berichtskopf.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_BerichtKopf_Format()
        // -----------------------------------------------------------------------------
        { 
        }

        /// <summary>
        /// Ereignis: Handling für Seiten-Kopf.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_SeitenKopf_Format()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für Gruppenkopf Datum.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_GruppenKopfDatum_Format()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für Detail-Ausgabe.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_DetailFormat()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für Gruppenfuss Datum.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_GruppenFussDatum_Format()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für Gruppenkopf Gruppierung.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_GruppierungKopf_Format()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für Gruppenfuss Gruppierung.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_GruppierungFuss_Format()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für den Seiten-Fuss.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_SeitenFuss_Format()
        // -----------------------------------------------------------------------------
        {
        }

        /// <summary>
        /// Ereignis: Handling für den Berichts-Fuss.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Ereignis: Handling für Daten-Lade-Ereignis.
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_FetchData(bool pEOF)
        // -----------------------------------------------------------------------------
        {
            // Record handling is left to the decorator, which keeps AktuellerDatensatz in step
            // with the rows; ReportStart clears that record first.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Ereignis: Handling für "Keine Daten gefunden".
        /// </summary>
        // -----------------------------------------------------------------------------
        public void BerichtEreignis_NoData()
        // -----------------------------------------------------------------------------
        {
            // Cancels rendering when no data arrive; with rows from ErzeugeBerichtsDaten this does
            // not happen, because that method always adds a placeholder row.
            this.mDecorator.Report.Cancel();
        }

        #endregion

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        // ---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        // ---------------------------------------------------------------------
        {
            // No own resources are held; disposal is left to the ActiveReports base class.
            base.Dispose(disposing);
        }

        #region Von ActiveReports Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        // ---------------------------------------------------------------------
        private void InitializeComponent()
        // ---------------------------------------------------------------------
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0024_Offene_Leistungen));
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAkonto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxGruppeSummeTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummePauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalGruppe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSubtotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSubtotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppeSummeTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummePauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "Projektname";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxTotalExklMWST
            // 
            this.mTextBoxTotalExklMWST.CanShrink = true;
            this.mTextBoxTotalExklMWST.DataField = "TotalExklMWSt";
            resources.ApplyResources(this.mTextBoxTotalExklMWST, "mTextBoxTotalExklMWST");
            this.mTextBoxTotalExklMWST.Name = "mTextBoxTotalExklMWST";
            // 
            // mTextBoxUmsatzAkonto
            // 
            this.mTextBoxUmsatzAkonto.CanShrink = true;
            this.mTextBoxUmsatzAkonto.DataField = "Akontoschuld";
            resources.ApplyResources(this.mTextBoxUmsatzAkonto, "mTextBoxUmsatzAkonto");
            this.mTextBoxUmsatzAkonto.Name = "mTextBoxUmsatzAkonto";
            // 
            // mTextBoxUmsatzHonorare
            // 
            this.mTextBoxUmsatzHonorare.CanShrink = true;
            this.mTextBoxUmsatzHonorare.DataField = "Honorare";
            resources.ApplyResources(this.mTextBoxUmsatzHonorare, "mTextBoxUmsatzHonorare");
            this.mTextBoxUmsatzHonorare.Name = "mTextBoxUmsatzHonorare";
            // 
            // mTextBoxUmsatzPauschalen
            // 
            this.mTextBoxUmsatzPauschalen.CanShrink = true;
            this.mTextBoxUmsatzPauschalen.DataField = "Pauschalen";
            resources.ApplyResources(this.mTextBoxUmsatzPauschalen, "mTextBoxUmsatzPauschalen");
            this.mTextBoxUmsatzPauschalen.Name = "mTextBoxUmsatzPauschalen";
            // 
            // mTextBoxUmsatzMaterial
            // 
            this.mTextBoxUmsatzMaterial.CanShrink = true;
            this.mTextBoxUmsatzMaterial.DataField = "Material";
            resources.ApplyResources(this.mTextBoxUmsatzMaterial, "mTextBoxUmsatzMaterial");
            this.mTextBoxUmsatzMaterial.Name = "mTextBoxUmsatzMaterial";
            // 
            // mTextBoxUmsatzSpesen
            // 
            this.mTextBoxUmsatzSpesen.CanShrink = true;
            this.mTextBoxUmsatzSpesen.DataField = "Spesen";
            resources.ApplyResources(this.mTextBoxUmsatzSpesen, "mTextBoxUmsatzSpesen");
            this.mTextBoxUmsatzSpesen.Name = "mTextBoxUmsatzSpesen";
            // 
            // mTextBoxUmsatzZeit
            // 
            this.mTextBoxUmsatzZeit.CanShrink = true;
            this.mTextBoxUmsatzZeit.DataField = "Zeit";
            resources.ApplyResources(this.mTextBoxUmsatzZeit, "mTextBoxUmsatzZeit");
            this.mTextBoxUmsatzZeit.Name = "mTextBoxUmsatzZeit";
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
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.303937F;
            this.mLineBerichtKopf.Y2 = 1.303937F;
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
            this.mLineSeitenFuss.X2 = 9.84685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mLabelSpaltenüberschriftZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftZeit, "mLabelSpaltenüberschriftZeit");
            this.mLabelSpaltenüberschriftZeit.Name = "mLabelSpaltenüberschriftZeit";
            // 
            // mLabelSpaltenüberschriftSpesen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSpesen, "mLabelSpaltenüberschriftSpesen");
            this.mLabelSpaltenüberschriftSpesen.Name = "mLabelSpaltenüberschriftSpesen";
            // 
            // mLabelSpaltenüberschriftMaterial
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMaterial, "mLabelSpaltenüberschriftMaterial");
            this.mLabelSpaltenüberschriftMaterial.Name = "mLabelSpaltenüberschriftMaterial";
            // 
            // mLabelSpaltenüberschriftPauschalen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftPauschalen, "mLabelSpaltenüberschriftPauschalen");
            this.mLabelSpaltenüberschriftPauschalen.Name = "mLabelSpaltenüberschriftPauschalen";
            // 
            // mLabelSpaltenüberschriftHonorare
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftHonorare, "mLabelSpaltenüberschriftHonorare");
            this.mLabelSpaltenüberschriftHonorare.Name = "mLabelSpaltenüberschriftHonorare";
            // 
            // mLabelSpaltenüberschriftTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            // 
            // mLabelSpaltenüberschriftAkonto
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAkonto, "mLabelSpaltenüberschriftAkonto");
            this.mLabelSpaltenüberschriftAkonto.Name = "mLabelSpaltenüberschriftAkonto";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 9.84685F;
            this.mLineSpaltenüberschriften.Y1 = 0.3980315F;
            this.mLineSpaltenüberschriften.Y2 = 0.3980315F;
            // 
            // mTextBoxGruppeSummeTotalExklMWST
            // 
            this.mTextBoxGruppeSummeTotalExklMWST.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppeSummeTotalExklMWST, "mTextBoxGruppeSummeTotalExklMWST");
            this.mTextBoxGruppeSummeTotalExklMWST.DataField = "TotalExklMWSt";
            this.mTextBoxGruppeSummeTotalExklMWST.Name = "mTextBoxGruppeSummeTotalExklMWST";
            this.mTextBoxGruppeSummeTotalExklMWST.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppeSummeTotalExklMWST.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeAkonto
            // 
            this.mTextBoxGruppenSummeAkonto.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeAkonto, "mTextBoxGruppenSummeAkonto");
            this.mTextBoxGruppenSummeAkonto.DataField = "Akontoschuld";
            this.mTextBoxGruppenSummeAkonto.Name = "mTextBoxGruppenSummeAkonto";
            this.mTextBoxGruppenSummeAkonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeAkonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeHonorare
            // 
            this.mTextBoxGruppenSummeHonorare.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeHonorare, "mTextBoxGruppenSummeHonorare");
            this.mTextBoxGruppenSummeHonorare.DataField = "Honorare";
            this.mTextBoxGruppenSummeHonorare.Name = "mTextBoxGruppenSummeHonorare";
            this.mTextBoxGruppenSummeHonorare.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeHonorare.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummePauschalen
            // 
            this.mTextBoxGruppenSummePauschalen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummePauschalen, "mTextBoxGruppenSummePauschalen");
            this.mTextBoxGruppenSummePauschalen.DataField = "Pauschalen";
            this.mTextBoxGruppenSummePauschalen.Name = "mTextBoxGruppenSummePauschalen";
            this.mTextBoxGruppenSummePauschalen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummePauschalen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeMaterial
            // 
            this.mTextBoxGruppenSummeMaterial.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeMaterial, "mTextBoxGruppenSummeMaterial");
            this.mTextBoxGruppenSummeMaterial.DataField = "Material";
            this.mTextBoxGruppenSummeMaterial.Name = "mTextBoxGruppenSummeMaterial";
            this.mTextBoxGruppenSummeMaterial.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeMaterial.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeSpesen
            // 
            this.mTextBoxGruppenSummeSpesen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeSpesen, "mTextBoxGruppenSummeSpesen");
            this.mTextBoxGruppenSummeSpesen.DataField = "Spesen";
            this.mTextBoxGruppenSummeSpesen.Name = "mTextBoxGruppenSummeSpesen";
            this.mTextBoxGruppenSummeSpesen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeSpesen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeZeit
            // 
            this.mTextBoxGruppenSummeZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeZeit, "mTextBoxGruppenSummeZeit");
            this.mTextBoxGruppenSummeZeit.DataField = "Zeit";
            this.mTextBoxGruppenSummeZeit.Name = "mTextBoxGruppenSummeZeit";
            this.mTextBoxGruppenSummeZeit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeZeit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelTotalGruppe
            // 
            resources.ApplyResources(this.mLabelTotalGruppe, "mLabelTotalGruppe");
            this.mLabelTotalGruppe.Name = "mLabelTotalGruppe";
            // 
            // mLineSubtotal1
            // 
            resources.ApplyResources(this.mLineSubtotal1, "mLineSubtotal1");
            this.mLineSubtotal1.LineWeight = 1F;
            this.mLineSubtotal1.Name = "mLineSubtotal1";
            this.mLineSubtotal1.X1 = 0F;
            this.mLineSubtotal1.X2 = 9.84685F;
            this.mLineSubtotal1.Y1 = 0.07283465F;
            this.mLineSubtotal1.Y2 = 0.07283465F;
            // 
            // mLineSubtotal2
            // 
            resources.ApplyResources(this.mLineSubtotal2, "mLineSubtotal2");
            this.mLineSubtotal2.LineWeight = 1F;
            this.mLineSubtotal2.Name = "mLineSubtotal2";
            this.mLineSubtotal2.X1 = 0F;
            this.mLineSubtotal2.X2 = 9.84685F;
            this.mLineSubtotal2.Y1 = 0.2728347F;
            this.mLineSubtotal2.Y2 = 0.2728347F;
            // 
            // mLabelPerDatum
            // 
            resources.ApplyResources(this.mLabelPerDatum, "mLabelPerDatum");
            this.mLabelPerDatum.Name = "mLabelPerDatum";
            // 
            // mTextBoxPerDatum
            // 
            resources.ApplyResources(this.mTextBoxPerDatum, "mTextBoxPerDatum");
            this.mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // mTextBoxKostenträger
            // 
            resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            // 
            // mLabelKostenträger
            // 
            resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt,
            this.mTextBoxTotalExklMWST,
            this.mTextBoxUmsatzAkonto,
            this.mTextBoxUmsatzHonorare,
            this.mTextBoxUmsatzPauschalen,
            this.mTextBoxUmsatzMaterial,
            this.mTextBoxUmsatzSpesen,
            this.mTextBoxUmsatzZeit});
            this.Detail.Height = 0.3083334F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelPerDatum,
            this.mTextBoxPerDatum,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.mTextBoxKostenträger,
            this.mLabelKostenträger,
            this.mLabelKunde,
            this.mTextBoxKunde});
            this.BerichtKopf.Height = 1.425251F;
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
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelProjekt,
            this.mLabelSpaltenüberschriftZeit,
            this.mLabelSpaltenüberschriftSpesen,
            this.mLabelSpaltenüberschriftMaterial,
            this.mLabelSpaltenüberschriftPauschalen,
            this.mLabelSpaltenüberschriftHonorare,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftAkonto,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4687499F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppierungKopf
            // 
            this.GruppierungKopf.CanShrink = true;
            this.GruppierungKopf.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppierungKopf.Height = 0F;
            this.GruppierungKopf.Name = "GruppierungKopf";
            this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppierungFuss
            // 
            this.GruppierungFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppeSummeTotalExklMWST,
            this.mTextBoxGruppenSummeAkonto,
            this.mTextBoxGruppenSummeHonorare,
            this.mTextBoxGruppenSummePauschalen,
            this.mTextBoxGruppenSummeMaterial,
            this.mTextBoxGruppenSummeSpesen,
            this.mTextBoxGruppenSummeZeit,
            this.mLabelTotalGruppe,
            this.mLineSubtotal1,
            this.mLineSubtotal2});
            this.GruppierungFuss.Height = 0.3040023F;
            this.GruppierungFuss.KeepTogether = true;
            this.GruppierungFuss.Name = "GruppierungFuss";
            // 
            // B0024_Offene_Leistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.934694F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppierungKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppierungFuss);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-weight: normal; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-weight: normal; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-weight: normal; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));

            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppeSummeTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummePauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion


        #region Sektionenvariablen

        //----- Detail-Felder
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;

        //----- Report Header-Felder
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// Lives in the report header together with the filter texts; its title comes from the
        /// resource file.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        /// <summary>
        /// The logo starts with no image bytes; only the resources set its position and size.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;

        //----- Report Footer-Felder
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;

        //----- Page Header-Felder
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;

        //----- Page Footer-Felder
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// Filled in ReportStart with the footer text built by
        /// BerichtDecorator.BildeBerichtFussText.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Shows "Seite {PageNumber} von {PageCount}" as set in InitializeComponent, so the page
        /// count is known only after the whole report is laid out.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        /// <summary>
        /// Separator line at the top of the page footer, spanning the same width as the other
        /// lines.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;

        //----- GroupHeader1-Felder
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;

        //----- GroupFooter1-Felder
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        /// <summary>
        /// The section a control belongs to is set by the AddRange calls in InitializeComponent,
        /// not by the heading above; this line belongs to the column header group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        /// <summary>
        /// Belongs to the report header, under the title and filter texts.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        /// <summary>
        /// Column caption for the project column, repeated on every page with the other captions.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        /// <summary>
        /// Bound by DataField to Projektname in the detail section; renaming that property breaks
        /// the binding without a compile error.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        /// <summary>
        /// Bound to TotalExklMWSt in the detail section, the same value used for sorting and for
        /// removing empty rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST;

        //----- GroupHeader2-Felder
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopf;

        //----- GroupFooter2-Felder
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFuss;
        /// <summary>
        /// Upper rule above the subtotal line in the grouping footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1;
        /// <summary>
        /// Detail text box bound to Akontoschuld; like the other amount boxes, it depends on the
        /// property name matching exactly.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzAkonto;
        /// <summary>
        /// Detail text box bound to Honorare.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzHonorare;
        /// <summary>
        /// Detail text box bound to Pauschalen.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzPauschalen;
        /// <summary>
        /// Detail text box bound to Material.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzMaterial;
        /// <summary>
        /// Detail text box bound to Spesen.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzSpesen;
        /// <summary>
        /// Detail text box bound to Zeit.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzZeit;
        /// <summary>
        /// Group subtotal over the Zeit field of all detail rows in the group, reset for each
        /// group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeZeit;
        /// <summary>
        /// Group subtotal of Spesen.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeSpesen;
        /// <summary>
        /// Group subtotal of Material.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeMaterial;
        /// <summary>
        /// Group subtotal of Pauschalen.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummePauschalen;
        /// <summary>
        /// Group subtotal of Honorare.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeHonorare;
        /// <summary>
        /// Group subtotal of Akontoschuld.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeAkonto;
        /// <summary>
        /// Group subtotal of TotalExklMWSt; with a single placeholder row it sums to zero.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppeSummeTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAkonto;
        /// <summary>
        /// Caption of the total line in the grouping footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalGruppe;
        /// <summary>
        /// Lower rule of the subtotal line in the grouping footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
        /// <summary>
        /// Has no DataField; ReportStart writes the cutoff date in short date format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        /// <summary>
        /// Has no DataField; ReportStart writes either the "all" text or the tenant's display text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
        /// <summary>
        /// Has no DataField; ReportStart writes either the "all" text or the cost unit's
        /// designation.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        /// <summary>
        /// Has no DataField; ReportStart writes either the "all" text or the customer's name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        #endregion

        /// <summary>
        /// Eine Repräsentation eines Datensatzes im Bericht.
        /// </summary>
        // -----------------------------------------------------------------------------
        public class BerichtsDaten
        // -----------------------------------------------------------------------------
        {
            /// <summary>
            /// Dummydatensatz.
            /// </summary>
            // -----------------------------------------------------------------------------
            public static BerichtsDaten DummyDatensatz
            // -----------------------------------------------------------------------------
            {
                get
                {
                    // Every read creates a fresh empty row, so two reads never return the same
                    // instance.
                    return new BerichtsDaten();
                }
            }

            /// <summary>
            /// Neue Instanz von "BerichtsDaten".
            /// </summary>
            // -----------------------------------------------------------------------------
            private BerichtsDaten()
            // -----------------------------------------------------------------------------
            {
                // The placeholder has no view model, which is why Projektname uses
                // null-conditional access.
                this.RechnungViewModel = null;
            }

            /// <summary>
            /// Neue Instanz von "BerichtsDaten".
            /// </summary>
            // -----------------------------------------------------------------------------
            public BerichtsDaten(RechnungViewModel pRechnungViewModel)
            // -----------------------------------------------------------------------------
            {
                // The view model is kept so Projektname and the project match in
                // ErzeugeBerichtsDaten can reach the project.
                this.RechnungViewModel = pRechnungViewModel;
                // A new row starts with the amounts of the view model it was built from; later
                // invoices of the same project add onto them.
                this.AddiereErträge(pRechnungViewModel);
            }

            // -----------------------------------------------------------------------------
            public void AddiereErträge(RechnungViewModel pRechnungViewModel)
            // -----------------------------------------------------------------------------
            {
                // Chooses the bucket: amounts from existing invoices go to the AusRechnungen
                // totals, all others to the NichtVerrechnet totals, and the combined properties
                // add both.
                if (pRechnungViewModel.IstBestehendeRechnung)
                {
                    // The net total is a plain decimal and accumulates with +=, while the nullable
                    // category amounts below go through Addiere.
                    this.TotalExklMWStAusRechnungen += pRechnungViewModel.TotalErtragNetto;
                    // Every category uses the variant of the view model amount that is zero when
                    // there are no entries, so such a category still contributes zero instead of
                    // null.
                    this.ZeitAusRechnungen = this.ZeitAusRechnungen.Addiere(pRechnungViewModel.ZeitErtragNettoNullFallsKeineEinträge);
                    this.SpesenAusRechnungen = this.SpesenAusRechnungen.Addiere(pRechnungViewModel.SpesenErtragNettoNullFallsKeineEinträge);
                    this.MaterialAusRechnungen = this.MaterialAusRechnungen.Addiere(pRechnungViewModel.MaterialErtragNettoNullFallsKeineEinträge);
                    this.PauschalenAusRechnungen = this.PauschalenAusRechnungen.Addiere(pRechnungViewModel.PauschalenErtragNettoNullFallsKeineEinträge);
                    this.HonorareAusRechnungen = this.HonorareAusRechnungen.Addiere(pRechnungViewModel.HonorarErtragNettoNullFallsKeineEinträge);
                    this.AkontoguthabenAusRechnungen = this.AkontoguthabenAusRechnungen.Addiere(pRechnungViewModel.AkontoguthabenNettoNullFallsKeineEinträge);
                    this.AkontoschuldAusRechnungen = this.AkontoschuldAusRechnungen.Addiere(pRechnungViewModel.AkontoschuldNettoNullFallsKeineEinträge);
                }
                else
                {
                    // Same amounts as the invoice branch, routed into the not-yet-invoiced totals.
                    this.TotalExklMWStNichtVerrechnet += pRechnungViewModel.TotalErtragNetto;
                    this.ZeitNichtVerrechnet = this.ZeitNichtVerrechnet.Addiere(pRechnungViewModel.ZeitErtragNettoNullFallsKeineEinträge);
                    this.SpesenNichtVerrechnet = this.SpesenNichtVerrechnet.Addiere(pRechnungViewModel.SpesenErtragNettoNullFallsKeineEinträge);
                    this.MaterialNichtVerrechnet = this.MaterialNichtVerrechnet.Addiere(pRechnungViewModel.MaterialErtragNettoNullFallsKeineEinträge);
                    this.PauschalenNichtVerrechnet = this.PauschalenNichtVerrechnet.Addiere(pRechnungViewModel.PauschalenErtragNettoNullFallsKeineEinträge);
                    this.HonorareNichtVerrechnet = this.HonorareNichtVerrechnet.Addiere(pRechnungViewModel.HonorarErtragNettoNullFallsKeineEinträge);
                    this.AkontoguthabenNichtVerrechnet = this.AkontoguthabenNichtVerrechnet.Addiere(pRechnungViewModel.AkontoguthabenNettoNullFallsKeineEinträge);
                    this.AkontoschuldNichtVerrechnet = this.AkontoschuldNichtVerrechnet.Addiere(pRechnungViewModel.AkontoschuldNettoNullFallsKeineEinträge);
                }
            }

            /// <summary>
            /// Eigenschaft RechnungViewModel.
            /// </summary>
            public RechnungViewModel RechnungViewModel { get; private set; }

            /// <summary>
            /// Projekbezeichner.
            /// </summary>
            public string Projektname
            {
                get
                {
                    // Returns null for the placeholder row or when no project is set, which sorts
                    // ahead of named rows under OrderBy.
                    return this.RechnungViewModel?.Projekt?.NameInklusiveKunde;
                }
            }

            /// <summary>
            /// Intanz der eigenen Klasse.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    // Returns the same object, so the row can be reached as a property of itself.
                    return this;
                }
            }

            /// <summary>
            /// Totalbetrag.
            /// </summary>
            public decimal TotalExklMWSt
            {
                get
                {
                    // Example: 800 not yet invoiced plus 1200 from invoices gives 2000; a result
                    // of exactly zero, together with an advance debt of zero, removes the row
                    // before sorting.
                    return this.TotalExklMWStNichtVerrechnet + this.TotalExklMWStAusRechnungen;
                }
            }

            /// <summary>
            /// Totalbetrag (noch nicht abgerechnet).
            /// </summary>
            public decimal TotalExklMWStNichtVerrechnet { get; private set; }

            /// <summary>
            /// Totalbetrag (Summe von allen Rechnungen).
            /// </summary>
            public decimal TotalExklMWStAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Zeiteinträge.
            /// </summary>
            public decimal? Zeit
            {
                get
                {
                    // Combines the not-yet-invoiced and invoiced time amounts into the value shown
                    // in the Zeit column.
                    return this.ZeitNichtVerrechnet.Addiere(this.ZeitAusRechnungen);
                }
            }

            /// <summary>
            /// Wert Zeiteinträge (noch nicht abgerechnet).
            /// </summary>
            public decimal? ZeitNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Zeiteinträge (Summe von allen Rechnungen).
            /// </summary>
            public decimal? ZeitAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Spesen.
            /// </summary>
            public decimal? Spesen
            {
                get
                {
                    // Combines both expense buckets for the Spesen column.
                    return this.SpesenNichtVerrechnet.Addiere(this.SpesenAusRechnungen);
                }
            }

            /// <summary>
            /// Wert Spesen (noch nicht abgerechnet).
            /// </summary>
            public decimal? SpesenNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Spesen (Summe von allen Rechnungen).
            /// </summary>
            public decimal? SpesenAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Material.
            /// </summary>
            public decimal? Material
            {
                get
                {
                    // Combines both material buckets for the Material column.
                    return this.MaterialNichtVerrechnet.Addiere(this.MaterialAusRechnungen);
                }
            }

            /// <summary>
            /// Wert Material (noch nicht abgerechnet).
            /// </summary>
            public decimal? MaterialNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Material (Summe von allen Rechnungen).
            /// </summary>
            public decimal? MaterialAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Pauschalen.
            /// </summary>
            public decimal? Pauschalen
            {
                get
                {
                    // Combines both flat-rate buckets for the Pauschalen column.
                    return this.PauschalenNichtVerrechnet.Addiere(this.PauschalenAusRechnungen);
                }
            }

            /// <summary>
            /// Wert Pauschalen (noch nicht abgerechnet).
            /// </summary>
            public decimal? PauschalenNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Pauschalen (Summe von allen Rechnungen).
            /// </summary>
            public decimal? PauschalenAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Honorare.
            /// </summary>
            public decimal? Honorare
            {
                get
                {
                    // Combines both fee buckets for the Honorare column.
                    return this.HonorareNichtVerrechnet.Addiere(this.HonorareAusRechnungen);
                }
            }

            /// <summary>
            /// Wert Honorare (noch nicht abgerechnet).
            /// </summary>
            public decimal? HonorareNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Honorare (Summe von allen Rechnungen).
            /// </summary>
            public decimal? HonorareAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Akontoguthaben.
            /// </summary>
            public decimal? Akontoguthaben
            {
                get
                {
                    // Combines both advance-credit buckets; no text box in this layout is bound to
                    // it.
                    return this.AkontoguthabenNichtVerrechnet.Addiere(this.AkontoguthabenAusRechnungen);
                }
            }

            /// <summary>
            /// Wert Akontoguthaben (noch nicht abgerechnet).
            /// </summary>
            public decimal? AkontoguthabenNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Akontoguthaben (Summe von allen Rechnungen).
            /// </summary>
            public decimal? AkontoguthabenAusRechnungen { get; private set; }

            /// <summary>
            /// Wert Akontoschuld.
            /// </summary>
            public decimal? Akontoschuld
            {
                get
                {
                    // Combines both advance-debt buckets; ErzeugeBerichtsDaten treats a null
                    // result as zero when it decides whether to keep the row.
                    return this.AkontoschuldNichtVerrechnet.Addiere(this.AkontoschuldAusRechnungen); 
                }
            }

            /// <summary>
            /// Wert Akontoschuld (noch nicht abgerechnet).
            /// </summary>
            public decimal? AkontoschuldNichtVerrechnet { get; private set; }

            /// <summary>
            /// Wert Akontoschuld (Summe von allen Rechnungen).
            /// </summary>
            public decimal? AkontoschuldAusRechnungen { get; private set; }
        }
    }
}
