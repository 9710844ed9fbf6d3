/*
 * Produces a project overview report: one row per project with optional time-control and
 * post-calculation figures, budgets converted into the base currency, group totals and a grand
 * total. ErzeugeDecorator must run first, because nearly every member reads mDecorator.
 * ZeigeAnMitFilter presets the criteria and opens the filter dialog, PrüfeFilterkriterien stores
 * the two run flags, and SetzeDatenquelle(Filterkriterien) builds, groups and sorts the rows. The
 * engine then calls ReportStart to fill the header texts and reset the totals, FetchData and
 * DetailFormat once per row, and the two footer handlers to print the sums. All rows share static
 * state (decorator, currency converter and grouping), which is assigned before any row is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B0026_Projektübersicht.
    /// </summary>
    public class B0026_Projektübersicht : SectionReport, IBericht, IBerichtEreignisse
    {
        #region private Felder

        /// <summary>RPT: Verweis auf den eigentlichen Bericht, damit man die eigenen Berichtselemente in den globalen Skriptvariablen nutzen kann</summary>
        private B0026_Projektübersicht mReport;

        /// <summary>RPT: Zeitkontrolle prüfen?</summary>
        private bool mZeitkontrollePrüfen;

        /// <summary>RPT: Nachkalkulation durchführen?</summary>
        private bool mNachkalkulationDurchführen;

        /// <summary>
        /// Holds the unformatted designer text of the time title label. It is empty until the first
        /// ReportStart, and after that it keeps the same value for the life of this instance.
        /// </summary>
        private string mSpaltenüberschriftTitelZeit;

        /// <summary>
        /// Same role as the field above, for the post-calculation title label. It is filled on the
        /// first ReportStart and reused on every later run of this instance.
        /// </summary>
        private string mSpaltenüberschriftTitelNachkalkulation;

        #endregion

        #region Public Felder

        /// <summary>
        /// Grouping used by the last data load. ErzeugeBerichtsDaten writes it and also copies it
        /// into the static BerichtsDaten.BerichtGruppierung that the row constructors read.
        /// ReportStart reads it to decide whether the group header and footer are shown.
        /// </summary>
        public Daten.BerichtGruppierung.Konstanten BerichtGruppierung;

        /// <summary>
        /// Reads mDecorator.Kontext, so it needs ErzeugeDecorator to have run; before that the
        /// getter throws a NullReferenceException.
        /// </summary>
        public bool FilterMandantEinblenden
        {
            get
            {
                // True only when more than one Mandant setting exists. This matches the visibility
                // rule in the filter dialog.
                return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The decorator is not created here. ErzeugeDecorator must be called before Initialisiere,
        /// the data load or any report event, because all of them read mDecorator.
        /// </summary>
        public B0026_Projektübersicht()
        {
            InitializeComponent();
            // The self-reference is set only after InitializeComponent, so the sections and
            // controls it refers to already exist when the field is first usable.
            mReport = this;
        }

        #endregion

        #region Internes Berichtsdekorator objekt

        /// <summary>  Berichtsdekorator </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Returns the same object as mDecorator through its interface. It is null until
        /// ErzeugeDecorator runs, and HatBenutzerGenügendRechte dereferences it without a check.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        #endregion

        #region IBericht Implementation

        #region Symbole

        /// <summary>
        /// Both icons come from the application resources. The properties are virtual, so a derived
        /// report can return its own images without changing the rest of this class.
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Resources.bericht_projekt_16;
            }
        }

        public virtual System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Resources.bericht_projekt_32;
            }
        }

        #endregion
        
        #region ExcelExportIstMöglich / ExportiereInExcel

        /// <summary>
        /// Gibt an, ob ein Export im Excel-Format möglich ist.
        /// </summary>
        /// <value>
        /// <c>true</c> wenn <c>ExportiereInExcel</c> erfolgreich ausgeführt werden kann; ansonsten <c>false</c>.
        /// </value>
        public bool ExcelExportIstMöglich
        {
            get
            {
                // Fixed at false. A caller that checks this flag first never reaches
                // ExportiereInExcel, which throws.
                return false;
            }
        }

        /// <summary>
        /// Exportiert die Daten als Excel-Datei.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Throws on every call; this report offers no Excel output, and ExcelExportIstMöglich
            // reports that.
            throw new System.NotSupportedException();
        }

        #endregion
        
        /// <summary>
        /// Reads back the report engine's DataSource. After SetzeDatenquelle(Filterkriterien) it is
        /// the sorted List&lt;BerichtsDaten&gt;. A data source that is not an IList comes back as
        /// null, although the engine still holds it.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                return DataSource as System.Collections.IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer Leserechte auf Projekte hat.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // The result depends only on the logged-in user's read right for projects, not on any
            // filter. It is reached through Decorator, so ErzeugeDecorator must have run first.
            get
            {
                // The cast assumes that ZugriffProjekte implements IZugriffsController.
                return ((IZugriffsController)this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen;
            }
        }
        
        /// <summary>
        /// Erzeugt ein Berichtdekorator Objekt.
        /// </summary>
        /// <param name="pKontext">Verwendeter Kontext</param>
        /// <param name="pBerichtsDefinition">Berichtsdefintion für die der Dekorator gebraucht wird</param>
        /// <returns>Instanz  des Berichtsdekorators</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator. Every other member reads mDecorator, so after a
            // second call the filter criteria, current record and settings of the previous
            // decorator are no longer used by this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht, stellt Userinterface spezifische Einstellungen mit Hilfe des Dekorators ein
        /// </summary>
        public virtual void Initialisiere()
        {
            // Initialisiere needs the decorator from ErzeugeDecorator. This check fails early
            // instead of failing later with a null reference.
            if(mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Passes this report instance to the decorator. The sections and controls it may work
            // on were created by InitializeComponent in the constructor.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Bericht nachdem die Filterkriterien gelöscht wurden
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no null check here, so ErzeugeDecorator must have run
            // before this is called.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Gibt an für welche Objekttypen der Bericht bestimmt ist wird IBericht
        /// benutzt um die Berichtslinks auf spezielle Objekte auszufiltern
        /// </summary>
        /// <param name="pObjektTyp">Zu prüfender Objekttyp</param>
        /// <returns>Gibt an ob der Bericht für den Objekttyp bestimmt ist</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Offered for customer and project type objects only.
            return pObjektTyp.Equals(typeof(IKunde))
                    || pObjektTyp.Equals(typeof(TProjectType));
        }

        /// <summary>Gibt an, ob der Bericht für die aktuell lizenzierte ProgrammVariante sichtbar ist</summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Reads the license through mDecorator.Kontext, so this also needs ErzeugeDecorator to
            // have run. Any other product variant hides the report.
            get
            {
                // Available in these three program variants only.
                return mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVarianten.ProduktVarianteZeiterfassung
                        || mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVarianten.ProduktVarianteZeiterfassungFakturierung
                        || mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVarianten.ProduktVarianteVollversionV4;
            }
        }

        /// <summary>
        /// This flag and the three below are constants that ignore filter and license: layout
        /// import and export are allowed, IstHauptbericht is true, IstIndividuell is false, and a
        /// preview is available.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// The nested row type is reported as the data source type. DatenquelleTypBasis names
        /// TProject, the entity that each row wraps in its Projekt property.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(B0026_Projektübersicht.BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        /// <summary>
        /// The filter argument is ignored. Within this class, the project read right is checked
        /// only by HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            //Projektübersicht erfordert generell keine Berechtigung
            return true;
        }

        /// <summary>
        /// Prüft die Filterkriterien, die für den Lauf des Berichts benötigt werden. Ist eine Zeitkontrolle oder Nachkalkulation gewünscht
        /// und kein einschränkender Filter gesetzt, wird nachgefragt, ob der Bericht trotzdem erstellt werden soll.
        /// </summary>
        /// <param name="pFilterkriterien">Die beim Filtern zu berücksichtigenden Kriterien</param>
        /// <returns><c>true</c>, wenn die Prüfung erfolgreich war, sonst <c>false</c></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Both flags are stored here before any early return, because ReportStart later reads
            // them to label the column headers.
            mZeitkontrollePrüfen = pFilterkriterien.LiefereWert(FilterkriteriumArt.LBerichtProjektÜbersichtZeitkontrolleErfolgenZwingend, false);
            // Both flags default to false when the key is missing, so an empty filter object
            // counts as a cheap run and is accepted without a question. Example: time control on
            // with only a Mandant filter set gives nurEinesGefiltert false, so the yes/no message
            // decides. If a customer filter (LObjektID) is added, the method returns true without
            // asking.
            mNachkalkulationDurchführen = pFilterkriterien.LiefereWert(FilterkriteriumArt.BBerichtProjektÜbersichtNachkalkulationErfolgenZwingend, false);

            // These are the filters that count as restricting. The Mandant, project status and
            // grouping filters are not in this list.
            bool nurEinesGefiltert = pFilterkriterien.ContainsKey(FilterkriteriumArt.LObjektID) || pFilterkriterien.ContainsKey(FilterkriteriumArt.NBerichtProjektÜbersichtProjektstatusControlling) ||
                                        pFilterkriterien.ContainsKey(FilterkriteriumArt.NProjektTyp) || pFilterkriterien.ContainsKey(FilterkriteriumArt.LKostenträger) || pFilterkriterien.ContainsKey(FilterkriteriumArt.LEmployeeNo) ||
                                        pFilterkriterien.ContainsKey(FilterkriteriumArt.DtErfassungsdatumVon) || pFilterkriterien.ContainsKey(FilterkriteriumArt.DtErfassungsdatumBis);

            // Without time control or post-calculation the report is cheap, so it runs without
            // asking.
            if (!mZeitkontrollePrüfen && !mNachkalkulationDurchführen)
                return true;

            //Ohne einschränkenden Filter nachfragen, ob der Bericht trotzdem erstellt werden soll
            return nurEinesGefiltert || Meldungen.ZeigeJaNeinMeldung(null, Strings.B0026MeldungKeinFilter) == MsgBoxJaNeinAntwort.Ja;
        }

        /// <summary>
        /// Both generic overloads assign the argument unchanged. Whichever one the compiler picks
        /// for a given call, DataSource ends up holding the same object.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // The report engine's DataSource takes the object as given. DatenQuelle returns it
            // only when it is an IList.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Stores the criteria on the decorator, builds the rows and hands them to the engine.
        /// ReportStart later reads the same decorator criteria for the header texts, so the header
        /// and the rows describe one filter object.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // The decorator's criteria are read right after being assigned, so the row data
            // reflects this call.
            List<BerichtsDaten> berichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

            // DataSource now holds the sorted list. The engine reads rows in this list's order,
            // and the grouped header and footer depend on that order.
            SetzeDatenquelle(berichtsDaten);
        }

        /// <summary>
        /// Erstellt aufgrund der Filterkriterien die Berichtsdaten
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>List mit BerichtsDaten</returns>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // The grouping defaults to Kunde and the sort defaults to project name when the filter
            // holds no value.
            BerichtGruppierung = (Daten.BerichtGruppierung.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.NBerichtGruppierung,
                (int)Daten.BerichtGruppierung.Konstanten.Kunde);
            // The stored int is cast without a range check. Any value that matches none of the
            // three explicit cases, including ProjektNameAufsteigend itself, ends in the default
            // branch of the switch below.
            BerichtSortierung.Konstanten berichtSortierung = (BerichtSortierung.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.NBerichtSortierung,
                (int)Daten.BerichtSortierung.Konstanten.ProjektNameAufsteigend);

            // The row constructor reads these static values, so they must be assigned before the
            // query below creates the rows. Because they are static, they stay set from the last
            // run, and every instance shares them.
            B0026_Projektübersicht.BerichtsDaten.BerichtDecorator = mDecorator;
            // Converts every amount into the base currency from the system settings, whatever
            // currency the project uses.
            BerichtsDaten.Währungsrechner = new BcWährungsrechner(mDecorator.Kontext, mDecorator.Kontext.SystemEinstellungen.Stammwährung);
            // SetzeGruppierung in each row constructor reads this static value. Copying it here
            // makes the rows use the same grouping that ReportStart later reads from the instance
            // field.
            BerichtsDaten.BerichtGruppierung = BerichtGruppierung;

            // The customer is loaded with the projects because the sort, the grouping and the
            // detail row all read the customer name.
            List<BerichtsDaten> berichtsDaten = (from projekt in BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.Kunde) select new B0026_Projektübersicht.BerichtsDaten(projekt)).ToList();

            // Example with grouping Kunde and sort ProjektNummerAufsteigend: rows labelled B
            // (numbers 7 and 2) and A (number 5) come out as A 5, B 2, B 7. The group key comes
            // first, and the project number orders rows within each group.
            switch (berichtSortierung)
            {
                case BerichtSortierung.Konstanten.ProjektNummerAufsteigend:
                    // Every sort key first orders by GruppierungsBezeichnung. The group header
                    // breaks on that field, so rows of one group must be contiguous or a group
                    // would appear several times. Under the Standard grouping the label stays null
                    // for every row, so only the second key takes effect.
                    return berichtsDaten.OrderBy(x => x.GruppierungsBezeichnung).ThenBy(x => x.Projekt.StrProjectNo).ToList();
                // Under the Kunde grouping both keys usually hold the same customer name, so this
                // sort matters most for the other groupings, where the customer orders the rows
                // inside each group.
                case BerichtSortierung.Konstanten.KundenNameAufsteigend:
                    return berichtsDaten.OrderBy(x => x.GruppierungsBezeichnung).ThenBy(x => x.Projekt._KundenName).ToList();
                // ThenByDescending puts the newest project first in each group. LINQ ordering is
                // stable, so projects with equal creation dates keep the order the query returned
                // them in.
                case BerichtSortierung.Konstanten.ErstellungsdatumAbsteigend:
                    return berichtsDaten.OrderBy(x => x.GruppierungsBezeichnung).ThenByDescending(x => x.Projekt.DtCreation).ToList();
                default:
                    // Any sort value not handled above falls back to sorting by project name.
                    return berichtsDaten.OrderBy(x => x.GruppierungsBezeichnung).ThenBy(x => x.Projekt.StrProjectName).ToList();
            }
        }

        /// <summary>
        /// Gibt den Berichtstyp des Berichts an
        /// </summary>
        public BerichtTyp Typ
        {
            // Each read creates a new BerichtTyp object for the Sonstige constant; no instance is
            // cached.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Sonstige); }
        }
        
        /// <summary>
        /// Starts from an empty filter set. The only criteria the dialog receives are the presets
        /// that the overload below adds.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Resets run-specific criteria, fills the Mandant, cost-unit, grouping and sort combo
        /// boxes with their choices and defaults, and then shows the filter dialog modally.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's filter object is used directly, so the removals and additions below
            // change it too.
            mDecorator.Filterkriterien = pFilterkriterien;

            //Diese Filter entfernen, falls der Bericht mehrfach ausgeführt wird. Die Filter werden dann anders gefüllt und es gibt Probleme.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DtNachkalkulationDatumVon);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DtNachkalkulationDatumBis);
            // The entry date range is cleared as well. PrüfeFilterkriterien counts it as a
            // restricting filter, so a range left from an earlier run would otherwise skip the
            // confirmation question.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DtErfassungsdatumVon);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DtErfassungsdatumBis);
            //Immer auf false zurücksetzen, ansonsten kann es bei Ausführung im Timer dazu kommen, dass diese Werte in einem neuen Bericht noch vorhanden sind.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.BBerichtProjektÜbersichtNachkalkulationErfolgenZwingend);
            // The flags are removed and re-added rather than overwritten, so that each key ends up
            // holding exactly one value, false.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BBerichtProjektÜbersichtNachkalkulationErfolgenZwingend, false);
            // Time control gets the same remove-then-add reset as post-calculation.
            // PrüfeFilterkriterien therefore reads false for both flags unless the dialog sets
            // them again.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.LBerichtProjektÜbersichtZeitkontrolleErfolgenZwingend);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.LBerichtProjektÜbersichtZeitkontrolleErfolgenZwingend, false);
            //Den Controllingfilter auf "Alle" setzen
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.NBerichtProjektÜbersichtProjektstatusControlling);
            // The controlling status is set to Alle so that a new dialog does not start with the
            // status left from an earlier run.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.NBerichtProjektÜbersichtProjektstatusControlling, (int)TimeSafeLeistungserfassung.Daten.ProjektStatusControlling.Konstanten.Alle);

            // The using block disposes the dialog after ShowDialog returns, and also when one of
            // the setup steps below throws.
            using (
                FilterDialogB0026 dialog =
                    new FilterDialogB0026())
            {
                dialog.Bericht = this;
                dialog.Vorschaufenster = pVorschaufenster;
                // The standard logic receives the decorator's own Filterkriterien object together
                // with the dialog's filter controls. It therefore works on the same criteria that
                // SetzeDatenquelle and ReportStart read later.
                FilterControlsStandardLogik filterControlsStandardLogik = new FilterControlsStandardLogik(
                    mDecorator.Kontext, dialog.FilterControls, mDecorator.Filterkriterien);
                dialog.FilterControlsLogik = filterControlsStandardLogik;

                // The cast assumes that the dialog builds this filter as a combo box. Any other
                // control type throws here.
                FilterControlComboBox fmandant = (FilterControlComboBox)dialog[FilterkriteriumArt.LMandantEinstellung];

                // Mandanten nur zum Filtern anzeigen, wenn mehr als eine existieren
                List<MandantEinstellung> mandanteinstellungen = BcMandanteinstellung.Liefere(this.mDecorator.Kontext);
                // Sorting happens before the Alle entry is inserted, so Alle always stays first in
                // the list.
                mandanteinstellungen = mandanteinstellungen.OrderBy(x => x.Bezeichnung).ToList();
                // The count is taken before Alle is added. With exactly one Mandant the filter
                // stays hidden, because there would be nothing to choose.
                bool filterMandantEinblenden = mandanteinstellungen.Count > 1;

                // Den leeren Eintrag als "Alle" an erster Stelle einfügen
                mandanteinstellungen.Insert(0, new MandantEinstellung() { GuidID = TimeSafeLeistungserfassung.Common.Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle, });

                // Example: with Mandant settings named Süd and Nord, the combo box lists Alle,
                // Nord, Süd and is visible. With only Nord, it lists Alle, Nord and stays hidden.
                fmandant._Datenquelle = mandanteinstellungen;
                fmandant.Visible = filterMandantEinblenden;

                // The minimum size is fixed only when the Mandant field is shown.
                if (filterMandantEinblenden)
                {
                    // Die aktuelle Größe des Dialogs als Mindestgröße festlegen
                    dialog.MinimumSize = new System.Drawing.Size(dialog.Width, dialog.Height);
                }

                // Unlike the Mandant filter, the cost-unit combo box is always visible and its
                // list is not re-sorted. The cost units keep the order in which
                // BcKostenträger.Liefere returns them, after the Alle entry.
                FilterControlComboBox fkostentraeger = (FilterControlComboBox)dialog[FilterkriteriumArt.LKostenträger];
                List<TCostUnit> kostenträger = new List<TCostUnit>();
                // The Alle entry uses AlleID and is placed before the active cost units, so it is
                // the first choice.
                kostenträger.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Common.Konstanten.AlleID));
                // Requests cost units with the Aktiv status; the third argument is passed as null.
                kostenträger.AddRange(BcKostenträger.Liefere(this.mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv, null));
                fkostentraeger._Datenquelle = kostenträger;

                // BildeGruppierungen returns the six choices sorted by display text. Kunde is
                // preselected further down, which matches the default in ErzeugeBerichtsDaten.
                List<BerichtGruppierung> gruppierungen = BildeGruppierungen();
                FilterControlComboBox fBerichtGruppierung = (FilterControlComboBox)dialog[FilterkriteriumArt.NBerichtGruppierung];
                fBerichtGruppierung._Datenquelle = gruppierungen;
                // First throws if Kunde is missing from the list. BildeGruppierungen always
                // includes it, so the two lists must stay in step.
                fBerichtGruppierung._Filterkriterium = new Filterkriterium(gruppierungen.First(x => x.ID == (int)Daten.BerichtGruppierung.Konstanten.Kunde));

                // These four choices are the three explicit cases of the switch in
                // ErzeugeBerichtsDaten plus ProjektNameAufsteigend, which that switch reaches
                // through its default branch.
                List<BerichtSortierung> sortierungen = new List<BerichtSortierung>()
                                                               {
                                                                   new BerichtSortierung(BerichtSortierung.Konstanten.ProjektNummerAufsteigend),
                                                                   new BerichtSortierung(BerichtSortierung.Konstanten.ProjektNameAufsteigend),
                                                                   new BerichtSortierung(BerichtSortierung.Konstanten.KundenNameAufsteigend),
                                                                   new BerichtSortierung(BerichtSortierung.Konstanten.ErstellungsdatumAbsteigend)
                                                               };
                // The choices are ordered by their display text, so the order depends on the
                // language. The default is chosen by ID below for that reason.
                sortierungen = sortierungen.OrderBy(x => x.Bezeichnung).ToList();
                FilterControlComboBox fBerichtSortierung = (FilterControlComboBox)dialog[FilterkriteriumArt.NBerichtSortierung];
                fBerichtSortierung._Datenquelle = sortierungen;
                // Same rule: ProjektNameAufsteigend must remain in the list above, or First
                // throws.
                fBerichtSortierung._Filterkriterium = new Filterkriterium(sortierungen.First(x => x.ID == (int)BerichtSortierung.Konstanten.ProjektNameAufsteigend));

                // The data is loaded only after every data source and default has been assigned,
                // so the controls show the values set above.
                dialog.LadeDaten();

                // ShowDialog blocks until the dialog closes, and nothing runs here afterwards. Any
                // report run with the chosen filter starts from the dialog, which holds this
                // report and the preview window.
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the grouping choices offered in the dialog, sorted by their display text.
        /// Grouping by Vermittler and by Mandant is only possible if listed here, and
        /// SetzeGruppierung handles the same values.
        /// </summary>
        private static List<BerichtGruppierung> BildeGruppierungen()
        {
            // The explicitly typed range variable makes the query cast each element to that type.
            // The list already holds that type, so the cast changes nothing. Sorting by
            // Bezeichnung makes the order follow the language of the display texts, for example
            // the position of Kunde relative to Mandant.
            return (from BerichtGruppierung.Konstanten berichtGruppierung in new List<BerichtGruppierung.Konstanten>
                {
                    Daten.BerichtGruppierung.Konstanten.Standard,
                    Daten.BerichtGruppierung.Konstanten.Mandant,
                    Daten.BerichtGruppierung.Konstanten.Kunde,
                    Daten.BerichtGruppierung.Konstanten.Kostenträger,
                    Daten.BerichtGruppierung.Konstanten.Projekttyp,
                    Daten.BerichtGruppierung.Konstanten.Vermittler,
                }
                    let aktuellerEintrag = new BerichtGruppierung(berichtGruppierung)
                    orderby aktuellerEintrag.Bezeichnung
                    select aktuellerEintrag).ToList();
        }

        #endregion

        #region BerichtEreignis - Methoden

        /// <summary>
        /// Runs before the first row. It rebuilds every header text and both totals from the
        /// decorator's current criteria, so a second preview of the same instance does not carry
        /// over texts or sums from the first.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the record left over from a previous run before the first detail row is
            // fetched.
            mDecorator.AktuellerDatensatz = null;

            // The Standard grouping has no group label, so its group header and footer are hidden.
            var gruppierungsVisibility = (BerichtGruppierung != Daten.BerichtGruppierung.Konstanten.Standard);
            // Visibility is set through the decorator by section name. The footer is toggled
            // together with the header, so Standard shows neither a group caption nor a group
            // total line.
            mDecorator.SetzeSectionSichtbar(GruppenKopfGruppierung.Name, gruppierungsVisibility);
            mDecorator.SetzeSectionSichtbar(GruppenFussGruppierung.Name, gruppierungsVisibility);

            // The label text from the designer is cached the first time. Later runs then format
            // from the original text, not from a text that was already wrapped once.
            if (string.IsNullOrEmpty(mSpaltenüberschriftTitelZeit))
            {
                // Read from the designer label only while the cache is empty. Example: label text
                // T and time control off gives string.Format(B0026NichtDurchgeführt, T); time
                // control on gives T unchanged.
                mSpaltenüberschriftTitelZeit = mLabelSpaltenüberschriftZeitTitel.Text;
            }

            string spaltenüberschriftTitelZeit = this.mSpaltenüberschriftTitelZeit;
            // With time control off, the time columns stay empty, and the header says so.
            if (!mZeitkontrollePrüfen)
            {
                //Die Überschrift ist so einfügen, da man so Probleme bei der Übersetzung umfängt
                spaltenüberschriftTitelZeit = string.Format(Strings.B0026NichtDurchgeführt, spaltenüberschriftTitelZeit);
            }
            // GruppenKopfSpaltenüberschrift repeats on every page, so the adjusted time title
            // appears at the top of each page.
            mDecorator.SetzeControlText(GruppenKopfSpaltenüberschrift.Name, mLabelSpaltenüberschriftZeitTitel.Name, spaltenüberschriftTitelZeit);

            if (string.IsNullOrEmpty(mSpaltenüberschriftTitelNachkalkulation))
            {
                mSpaltenüberschriftTitelNachkalkulation = mLabelSpaltenüberschriftNachkalkulationTitel.Text;
            }

            string spaltenüberschriftTitelNachkalkulation = this.mSpaltenüberschriftTitelNachkalkulation;
            // Same rule for the post-calculation columns: without the flag, ErtragIst, AufwandIst
            // and GewinnIst stay null.
            if (!this.mNachkalkulationDurchführen)
            {
                //Die Überschrift ist so einfügen, da man so Probleme bei der Übersetzung umfängt
                spaltenüberschriftTitelNachkalkulation = string.Format(Strings.B0026NichtDurchgeführt, spaltenüberschriftTitelNachkalkulation);
            }
            // The post-calculation title follows the same rule as the time title: it is wrapped
            // only when the post-calculation flag is off.
            mDecorator.SetzeControlText(GruppenKopfSpaltenüberschrift.Name, mLabelSpaltenüberschriftNachkalkulationTitel.Name, spaltenüberschriftTitelNachkalkulation);

            // The footer text is built by a static helper from the context alone and does not
            // depend on the filter.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            
            // This header label comes from the decorator's Währung. The row amounts use the
            // Währungsrechner built in ErzeugeBerichtsDaten for the base currency from the system
            // settings.
            string währung = mDecorator.Währung.DisplayMember;
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, währung);

            // Each header filter field starts with the Alle text and is replaced only when its key
            // is present in the criteria.
            string mandanteinstellung = Strings.ComboBoxAlle;
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LMandantEinstellung))
            {
                // The Mandant is looked up by the GUID that was stored in the filter.
                mandanteinstellung = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.LMandantEinstellung].UniqueIdentifier).DisplayMember;
            }
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandant.Name, mandanteinstellung);

            string kunde = Strings.ComboBoxAlle;
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LObjektID))
            {
                // The customer filter keeps the customer object itself, so no database lookup is
                // needed for its name.
                kunde = ((IListenObjekt)mDecorator.Filterkriterien[FilterkriteriumArt.LObjektID].Kunde).DisplayMember;
            }
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, kunde);

            string projektleiter = Strings.ComboBoxAlle;
            // The project-leader filter stores an employee number in Zahl. The full name is looked
            // up by that number on every run.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LEmployeeNo))
            {
                projektleiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.LEmployeeNo].Zahl).GanzerName;
            }
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, projektleiter);

            // The separator and the fallback text are passed in; the decorator assembles the
            // status text from the criteria.
            string projektstatus = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektstaus.Name, projektstatus);

            // Both texts come from the private properties below. They return '-' for a stored ID
            // that no longer loads, instead of failing.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, FilterProjekttypBezeichnung);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, FilterKostenträgerBezeichnung);
            // Both date ranges use ' - ' between the two dates. ZeigeAnMitFilter removes both
            // ranges before each dialog, so a range from an earlier dialog does not appear here.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxErstelldatum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - ", FilterkriteriumArt.DtErfassungsdatumVon, FilterkriteriumArt.DtErfassungsdatumBis));
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxNachkalkulation.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - ", FilterkriteriumArt.DtNachkalkulationDatumVon, FilterkriteriumArt.DtNachkalkulationDatumBis));

            // The totals are recreated on every run. Otherwise the sums from a previous preview
            // would be added to the new ones.
            TotalWerteGruppiert = new TotalWerte();
            TotalWerteSummiert = new TotalWerte();
        }

        /// <summary>
        /// Ermittelt die Bezeichnung des Projekttypfilters
        /// </summary>        
        private string FilterProjekttypBezeichnung
        {
            get
            {
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.NProjektTyp))
                {
                    // Example: a stored type ID whose record no longer loads gives '-', and no
                    // NProjektTyp key at all gives the Alle text.
                    int projekttypID = mDecorator.Filterkriterien[FilterkriteriumArt.NProjektTyp].Zahl;
                    TProjectType projekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, projekttypID);
                    if (projekttyp == null)
                    {
                        return "-";
                    }

                    return projekttyp.StrDesignation;
                }

                return Strings.ComboBoxAlle;
            }
        }

        private string FilterKostenträgerBezeichnung
        {
            get
            {
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LKostenträger))
                {
                    int kostentraegerId = (int)mDecorator.Filterkriterien[FilterkriteriumArt.LKostenträger].Zahl;
                    TCostUnit kostenträger = BcKostenträger.Liefere(this.mDecorator.Kontext, kostentraegerId);
                    if (kostenträger == null)
                    {
                        return "-";
                    }

                    // Number and designation are joined with ' - '. Example: cost unit number 100
                    // with designation Verwaltung prints 100 - Verwaltung.
                    return kostenträger.StrCostUnitNo + " - " + kostenträger.StrDesignation;
                }

                return Strings.ComboBoxAlle;
            }
        }

        /// <summary>
        /// Nothing to do here; ReportStart already filled every report-header text.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// The page header is hidden in the designer (height 0, not visible), so there is nothing
        /// to format.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
            // Returns without counting when there is no current record, for example before the
            // first fetch.
            BerichtsDaten aktuellerDatensatz = (BerichtsDaten)mDecorator.AktuellerDatensatz;
            if (aktuellerDatensatz == null)
            {
                return;
            }

            // Each row is added to the group total and to the grand total at the same time. Null
            // values count as 0.
            TotalWerteGruppiert.StundenTotalInMinuten += aktuellerDatensatz.StundenTotalInMinuten.GetValueOrDefault(0L);
            // Example: two rows with time budgets of 90 and null minutes add 90 + 0 = 90 to both
            // totals, and the footers print 90 through MinutenToString.
            TotalWerteGruppiert.ZeitvorgabeInMinuten += aktuellerDatensatz.ZeitvorgabeInMinuten.GetValueOrDefault(0L);
            TotalWerteGruppiert.RestaufwandInMinuten += aktuellerDatensatz.RestaufwandInMinuten.GetValueOrDefault(0L);
            // The actual amounts are null whenever post-calculation was off, so their totals stay
            // 0 and the footers print empty cells.
            TotalWerteGruppiert.ErtragIst += aktuellerDatensatz.ErtragIst.GetValueOrDefault(0);
            TotalWerteGruppiert.AufwandIst += aktuellerDatensatz.AufwandIst.GetValueOrDefault(0);
            TotalWerteGruppiert.GewinnIst += aktuellerDatensatz.GewinnIst.GetValueOrDefault(0);
            // The budget values are computed on each read from the project's budget fields, so
            // each addition here runs the currency conversion again.
            TotalWerteGruppiert.BudgetErtrag += aktuellerDatensatz.BudgetErtrag.GetValueOrDefault(0);
            TotalWerteGruppiert.BudgetAufwand += aktuellerDatensatz.BudgetAufwand.GetValueOrDefault(0);
            TotalWerteGruppiert.BudgetGewinn += aktuellerDatensatz.BudgetGewinn.GetValueOrDefault(0);


            // The grand total repeats the same additions. It is reset only in ReportStart, so it
            // spans all groups of the run.
            TotalWerteSummiert.StundenTotalInMinuten += aktuellerDatensatz.StundenTotalInMinuten.GetValueOrDefault(0L);
            TotalWerteSummiert.ZeitvorgabeInMinuten += aktuellerDatensatz.ZeitvorgabeInMinuten.GetValueOrDefault(0L);
            TotalWerteSummiert.RestaufwandInMinuten += aktuellerDatensatz.RestaufwandInMinuten.GetValueOrDefault(0L);
            TotalWerteSummiert.ErtragIst += aktuellerDatensatz.ErtragIst.GetValueOrDefault(0);
            TotalWerteSummiert.AufwandIst += aktuellerDatensatz.AufwandIst.GetValueOrDefault(0);
            TotalWerteSummiert.GewinnIst += aktuellerDatensatz.GewinnIst.GetValueOrDefault(0);
            TotalWerteSummiert.BudgetErtrag += aktuellerDatensatz.BudgetErtrag.GetValueOrDefault(0);
            TotalWerteSummiert.BudgetAufwand += aktuellerDatensatz.BudgetAufwand.GetValueOrDefault(0);
            TotalWerteSummiert.BudgetGewinn += aktuellerDatensatz.BudgetGewinn.GetValueOrDefault(0);
        }

        /// <summary>
        /// Set in ReportStart and replaced after each group footer. DetailFormat needs ReportStart
        /// to have run first.
        /// </summary>
        public TotalWerte TotalWerteGruppiert { get; set; }

        /// <summary>
        /// Set in ReportStart only, so it collects every row of the run.
        /// </summary>
        public TotalWerte TotalWerteSummiert { get; set; }

        /// <summary>
        /// Writes the collected group sums into the footer text boxes. Minute sums are long and
        /// pick the long overload of FormatiereSummiertenWert; amounts are decimal and pick the
        /// decimal one.
        /// </summary>
        public void BerichtEreignis_GruppenFussGruppierung_Format()
        {
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxStundenTotalGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.StundenTotalInMinuten));
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxZeitvorgabeGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.ZeitvorgabeInMinuten));

            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxErtragGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.ErtragIst));
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxAufwandGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.AufwandIst));
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxGewinnGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.GewinnIst));

            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxErtragBudgetGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.BudgetErtrag));
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxAufwandBudgetGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.BudgetAufwand));
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxGewinnBudgetGruppiert.Name, FormatiereSummiertenWert(TotalWerteGruppiert.BudgetGewinn));

            // The group total is reset only after its footer has been written, so the next group
            // starts at 0. Under the Standard grouping the footer is hidden, so it is unclear from
            // this code when this reset runs.
            this.TotalWerteGruppiert = new TotalWerte();
            // The next row starts a new alternation pattern after each group footer.
            mDecorator.AlterniereNächstenDatensatz(Detail.Name, false);
        }

        /// <summary>
        /// Both null and 0 print as empty, so groups with no figures show blank cells instead of
        /// 0.00.
        /// </summary>
        public string FormatiereSummiertenWert(decimal? pWert)
        {
            if (pWert == null)
            {
                return string.Empty;
            }

            // A total of exactly 0 also prints empty. This includes amounts that cancel out, such
            // as 500 and -500 in one group.
            if (pWert.Value == 0)
            {
                return string.Empty;
            }

            // The number format comes from the decorator, so totals look the same as the amounts
            // in the detail rows.
            return pWert.Value.ToString(mDecorator.BeträgeFormatString);
        }

        /// <summary>
        /// Minute totals use the same rule: null and 0 give an empty string, and any other value is
        /// turned into an hours text by MinutenToString.
        /// </summary>
        public static string FormatiereSummiertenWert(long? pWert)
        {
            // Static because it needs no decorator. The decimal overload is an instance method,
            // since it reads the amount format from mDecorator.
            if (pWert == null)
            {
                return string.Empty;
            }

            // Zero minutes prints empty, as with amounts, so a group with no recorded time shows a
            // blank cell.
            if (pWert.Value == 0)
            {
                return string.Empty;
            }

            // Example: a total of 150 minutes is passed on as 150, and the layout of the hours
            // text is decided by MinutenToString.
            return KonvertierFunktionen.MinutenToString(pWert.Value);
        }

        /// <summary>
        /// InitializeComponent sets no DataField for GruppenKopfSummierung, so this footer closes a
        /// single group that spans all rows. It prints the grand totals that ReportStart reset.
        /// </summary>
        public void BerichtEreignis_GruppenFussSummierung_Format()
        {
            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxStundenTotalSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.StundenTotalInMinuten));
            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxZeitvorgabeSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.ZeitvorgabeInMinuten));

            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxErtragSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.ErtragIst));
            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxAufwandSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.AufwandIst));
            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxGewinnSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.GewinnIst));

            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxErtragBudgetSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.BudgetErtrag));
            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxAufwandBudgetSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.BudgetAufwand));
            mDecorator.SetzeControlText(GruppenFussSummierung.Name, mTextBoxGewinnBudgetSummiert.Name, FormatiereSummiertenWert(TotalWerteSummiert.BudgetGewinn));
        }

        /// <summary>
        /// Nothing is formatted here; the footer label text was set in ReportStart and the page
        /// numbers come from mReportInfoFuss.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// The report footer has height 0 in the designer, so there is nothing to fill.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// pEOF is passed on unchanged; the decorator decides how the end of the data is handled.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The decorator sets AktuellerDatensatz here, which DetailFormat then reads.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// No action is taken when the data source holds no rows.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Designer

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null. The null check in
        /// Dispose covers that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each detail text box binds by DataField to a BerichtsDaten property, such as
        /// Projekt.StrProjectNo or StundenTotalInMinutenFormatiert.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
        /// <summary>
        /// Bound to Projekt.StrProjectName in InitializeComponent, and sorted on by the default
        /// sort.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandatName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        /// <summary>
        /// Bound to ErtragIst, which stays null and prints empty without post-calculation.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        /// <summary>
        /// Bound to the formatted text of the used minutes, not to the raw minute count.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandBudget;
        /// <summary>
        /// Bound to BudgetErtrag, the sum of the converted revenue budget parts.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetErtragBudget;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnBudget;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabe;
        /// <summary>
        /// Holds the filter summary. ReportStart fills its text boxes by section and control name
        /// through the decorator.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektübersicht;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandant;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandant;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektstaus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstaus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNachkalkulation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNachkalkulation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        /// <summary>
        /// Hidden with height 0 in InitializeComponent; the column headers repeat through
        /// GruppenKopfSpaltenüberschrift instead.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Page numbering comes from the engine through the placeholders in its FormatString.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        /// <summary>
        /// Repeats on every page. Its time and post-calculation title labels are rewritten in
        /// ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschrift;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMandatName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGewinn;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenTotal;
        /// <summary>
        /// Its designer text is cached in mSpaltenüberschriftTitelNachkalkulation on the first
        /// ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNachkalkulationTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwandBudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtragBudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGewinnBudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudgetTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitvorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        /// <summary>
        /// Its designer text is cached in mSpaltenüberschriftTitelZeit on the first ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschrift;
        /// <summary>
        /// Hidden with height 0. It exists only to frame the footer that carries the grand totals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummierung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummierung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandBudgetSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragBudgetSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnBudgetSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabeSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenTotalSummiert;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSummierung1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSummierung2;
        /// <summary>
        /// Its DataField is GruppierungsBezeichnung, and the label inside binds to the same field,
        /// so the caption shown equals the group key.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfGruppierung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelGruppierungsBezeichnung;
        /// <summary>
        /// Besides the sum boxes filled by the footer handler, it holds mTextBoxTotalGruppierung,
        /// whose DataField is an expression putting the word Total before the group label.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussGruppierung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandBudgetGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragBudgetGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnBudgetGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabeGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenTotalGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppierung1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppierung2;
        /// <summary>
        /// Carries only the thick line mLinieBerichtKopf. CanGrow is off, so the section keeps its
        /// designed height.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfHeaderLinie;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussHeaderLinie;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalGruppierung;
        /// <summary>
        /// Declared last, but placed in the Detail section and bound to AufwandIst.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwand;

        /// <summary>
        /// Disposes the component container when present, then lets SectionReport release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every section and control, applies the layout from the resources, binds the
        /// detail fields, and adds the sections in nesting order: report header, page header, the
        /// four group headers, detail, the matching group footers in reverse, page footer, report
        /// footer. The BeginInit and EndInit calls bracket all property changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0026_Projektübersicht));
            this.mLabelProjektübersicht = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMandant = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektstaus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektstaus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMandatName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGewinn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftNachkalkulationTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwandBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtragBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGewinnBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudgetTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftZeitTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelGruppierungsBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMandatName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandBudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetErtragBudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnBudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandBudgetGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragBudgetGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnBudgetGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabeGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenTotalGruppiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppierung1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieGruppierung2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAufwandSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandBudgetSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragBudgetSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnBudgetSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabeSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenTotalSummiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSummierung1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSummierung2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mTextBoxTotalGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschrift = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschrift = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSummierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSummierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfHeaderLinie = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussHeaderLinie = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektübersicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstaus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstaus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNachkalkulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNachkalkulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNachkalkulationTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinnBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierungsBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandBudgetGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragBudgetGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnBudgetGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotalGruppiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandBudgetSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragBudgetSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnBudgetSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotalSummiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelProjektübersicht
            // 
            resources.ApplyResources(this.mLabelProjektübersicht, "mLabelProjektübersicht");
            this.mLabelProjektübersicht.Name = "mLabelProjektübersicht";
            // 
            // mLabelMandant
            // 
            resources.ApplyResources(this.mLabelMandant, "mLabelMandant");
            this.mLabelMandant.Name = "mLabelMandant";
            // 
            // mTextBoxMandant
            // 
            resources.ApplyResources(this.mTextBoxMandant, "mTextBoxMandant");
            this.mTextBoxMandant.Name = "mTextBoxMandant";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.50787F;
            this.mLinieBerichtKopf.Y1 = 0.115F;
            this.mLinieBerichtKopf.Y2 = 0.115F;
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
            // mLabelProjektleiter
            // 
            resources.ApplyResources(this.mLabelProjektleiter, "mLabelProjektleiter");
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            // 
            // mTextBoxFilterProjektleiter
            // 
            resources.ApplyResources(this.mTextBoxFilterProjektleiter, "mTextBoxFilterProjektleiter");
            this.mTextBoxFilterProjektleiter.Name = "mTextBoxFilterProjektleiter";
            // 
            // mLabelProjektstaus
            // 
            resources.ApplyResources(this.mLabelProjektstaus, "mLabelProjektstaus");
            this.mLabelProjektstaus.Name = "mLabelProjektstaus";
            // 
            // mTextBoxProjektstaus
            // 
            resources.ApplyResources(this.mTextBoxProjektstaus, "mTextBoxProjektstaus");
            this.mTextBoxProjektstaus.Name = "mTextBoxProjektstaus";
            // 
            // mLabelProjekttyp
            // 
            resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            // 
            // mTextBoxProjekttyp
            // 
            resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // mLabelKostenträger
            // 
            resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            // 
            // mTextBoxKostenträger
            // 
            resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            // 
            // mLabelErstelldatum
            // 
            resources.ApplyResources(this.mLabelErstelldatum, "mLabelErstelldatum");
            this.mLabelErstelldatum.Name = "mLabelErstelldatum";
            // 
            // mTextBoxErstelldatum
            // 
            resources.ApplyResources(this.mTextBoxErstelldatum, "mTextBoxErstelldatum");
            this.mTextBoxErstelldatum.Name = "mTextBoxErstelldatum";
            // 
            // mLabelNachkalkulation
            // 
            resources.ApplyResources(this.mLabelNachkalkulation, "mLabelNachkalkulation");
            this.mLabelNachkalkulation.Name = "mLabelNachkalkulation";
            // 
            // mTextBoxNachkalkulation
            // 
            resources.ApplyResources(this.mTextBoxNachkalkulation, "mTextBoxNachkalkulation");
            this.mTextBoxNachkalkulation.Name = "mTextBoxNachkalkulation";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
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
            // mLabelSpaltenüberschriftAufwand
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAufwand, "mLabelSpaltenüberschriftAufwand");
            this.mLabelSpaltenüberschriftAufwand.Name = "mLabelSpaltenüberschriftAufwand";
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mLabelSpaltenüberschriftProjektleiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektleiter, "mLabelSpaltenüberschriftProjektleiter");
            this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
            // 
            // mLabelSpaltenüberschriftErtrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftErtrag, "mLabelSpaltenüberschriftErtrag");
            this.mLabelSpaltenüberschriftErtrag.Name = "mLabelSpaltenüberschriftErtrag";
            // 
            // mLabelSpaltenüberschriftGewinn
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftGewinn, "mLabelSpaltenüberschriftGewinn");
            this.mLabelSpaltenüberschriftGewinn.Name = "mLabelSpaltenüberschriftGewinn";
            // 
            // mLabelSpaltenüberschriftStundenTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStundenTotal, "mLabelSpaltenüberschriftStundenTotal");
            this.mLabelSpaltenüberschriftStundenTotal.Name = "mLabelSpaltenüberschriftStundenTotal";
            // 
            // mLabelSpaltenüberschriftNachkalkulationTitel
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftNachkalkulationTitel, "mLabelSpaltenüberschriftNachkalkulationTitel");
            this.mLabelSpaltenüberschriftNachkalkulationTitel.Name = "mLabelSpaltenüberschriftNachkalkulationTitel";
            // 
            // mLabelSpaltenüberschriftAufwandBudget
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAufwandBudget, "mLabelSpaltenüberschriftAufwandBudget");
            this.mLabelSpaltenüberschriftAufwandBudget.Name = "mLabelSpaltenüberschriftAufwandBudget";
            // 
            // mLabelSpaltenüberschriftErtragBudget
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftErtragBudget, "mLabelSpaltenüberschriftErtragBudget");
            this.mLabelSpaltenüberschriftErtragBudget.Name = "mLabelSpaltenüberschriftErtragBudget";
            // 
            // mLabelSpaltenüberschriftGewinnBudget
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftGewinnBudget, "mLabelSpaltenüberschriftGewinnBudget");
            this.mLabelSpaltenüberschriftGewinnBudget.Name = "mLabelSpaltenüberschriftGewinnBudget";
            // 
            // mLabelSpaltenüberschriftBudgetTitel
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBudgetTitel, "mLabelSpaltenüberschriftBudgetTitel");
            this.mLabelSpaltenüberschriftBudgetTitel.Name = "mLabelSpaltenüberschriftBudgetTitel";
            // 
            // mLabelSpaltenüberschriftZeitvorgabe
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftZeitvorgabe, "mLabelSpaltenüberschriftZeitvorgabe");
            this.mLabelSpaltenüberschriftZeitvorgabe.Name = "mLabelSpaltenüberschriftZeitvorgabe";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 10.50787F;
            this.mLinieSpaltenüberschriften.Y1 = 0.4F;
            this.mLinieSpaltenüberschriften.Y2 = 0.4F;
            // 
            // mLabelSpaltenüberschriftZeitTitel
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftZeitTitel, "mLabelSpaltenüberschriftZeitTitel");
            this.mLabelSpaltenüberschriftZeitTitel.Name = "mLabelSpaltenüberschriftZeitTitel";
            // 
            // mLabelGruppierungsBezeichnung
            // 
            resources.ApplyResources(this.mLabelGruppierungsBezeichnung, "mLabelGruppierungsBezeichnung");
            this.mLabelGruppierungsBezeichnung.DataField = "GruppierungsBezeichnung";
            this.mLabelGruppierungsBezeichnung.Name = "mLabelGruppierungsBezeichnung";
            // 
            // mTextBoxProjektnummer
            // 
            this.mTextBoxProjektnummer.CanShrink = true;
            this.mTextBoxProjektnummer.DataField = "Projekt.StrProjectNo";
            resources.ApplyResources(this.mTextBoxProjektnummer, "mTextBoxProjektnummer");
            this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
            // 
            // mTextBoxMandatName
            // 
            this.mTextBoxMandatName.CanShrink = true;
            this.mTextBoxMandatName.DataField = "Projekt.StrProjectName";
            resources.ApplyResources(this.mTextBoxMandatName, "mTextBoxMandatName");
            this.mTextBoxMandatName.Name = "mTextBoxMandatName";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "Projekt._KundenName";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxErtrag
            // 
            this.mTextBoxErtrag.CanShrink = true;
            this.mTextBoxErtrag.DataField = "ErtragIst";
            resources.ApplyResources(this.mTextBoxErtrag, "mTextBoxErtrag");
            this.mTextBoxErtrag.Name = "mTextBoxErtrag";
            // 
            // mTextBoxGewinn
            // 
            this.mTextBoxGewinn.CanShrink = true;
            this.mTextBoxGewinn.DataField = "GewinnIst";
            resources.ApplyResources(this.mTextBoxGewinn, "mTextBoxGewinn");
            this.mTextBoxGewinn.Name = "mTextBoxGewinn";
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.CanShrink = true;
            this.mTextBoxProjektleiter.DataField = "Projektleiter";
            resources.ApplyResources(this.mTextBoxProjektleiter, "mTextBoxProjektleiter");
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            // 
            // mTextBoxStundenTotal
            // 
            this.mTextBoxStundenTotal.CanShrink = true;
            this.mTextBoxStundenTotal.DataField = "StundenTotalInMinutenFormatiert";
            resources.ApplyResources(this.mTextBoxStundenTotal, "mTextBoxStundenTotal");
            this.mTextBoxStundenTotal.Name = "mTextBoxStundenTotal";
            // 
            // mTextBoxAufwandBudget
            // 
            this.mTextBoxAufwandBudget.CanShrink = true;
            this.mTextBoxAufwandBudget.DataField = "BudgetAufwand";
            resources.ApplyResources(this.mTextBoxAufwandBudget, "mTextBoxAufwandBudget");
            this.mTextBoxAufwandBudget.Name = "mTextBoxAufwandBudget";
            // 
            // mTextBoxBudgetErtragBudget
            // 
            this.mTextBoxBudgetErtragBudget.CanShrink = true;
            this.mTextBoxBudgetErtragBudget.DataField = "BudgetErtrag";
            resources.ApplyResources(this.mTextBoxBudgetErtragBudget, "mTextBoxBudgetErtragBudget");
            this.mTextBoxBudgetErtragBudget.Name = "mTextBoxBudgetErtragBudget";
            // 
            // mTextBoxGewinnBudget
            // 
            this.mTextBoxGewinnBudget.CanShrink = true;
            this.mTextBoxGewinnBudget.DataField = "BudgetGewinn";
            resources.ApplyResources(this.mTextBoxGewinnBudget, "mTextBoxGewinnBudget");
            this.mTextBoxGewinnBudget.Name = "mTextBoxGewinnBudget";
            // 
            // mTextBoxZeitvorgabe
            // 
            this.mTextBoxZeitvorgabe.CanShrink = true;
            this.mTextBoxZeitvorgabe.DataField = "ZeitvorgabeInMinutenFormatiert";
            resources.ApplyResources(this.mTextBoxZeitvorgabe, "mTextBoxZeitvorgabe");
            this.mTextBoxZeitvorgabe.Name = "mTextBoxZeitvorgabe";
            // 
            // mTextBoxAufwandGruppiert
            // 
            resources.ApplyResources(this.mTextBoxAufwandGruppiert, "mTextBoxAufwandGruppiert");
            this.mTextBoxAufwandGruppiert.Name = "mTextBoxAufwandGruppiert";
            // 
            // mTextBoxErtragGruppiert
            // 
            resources.ApplyResources(this.mTextBoxErtragGruppiert, "mTextBoxErtragGruppiert");
            this.mTextBoxErtragGruppiert.Name = "mTextBoxErtragGruppiert";
            // 
            // mTextBoxGewinnGruppiert
            // 
            resources.ApplyResources(this.mTextBoxGewinnGruppiert, "mTextBoxGewinnGruppiert");
            this.mTextBoxGewinnGruppiert.Name = "mTextBoxGewinnGruppiert";
            // 
            // mTextBoxAufwandBudgetGruppiert
            // 
            resources.ApplyResources(this.mTextBoxAufwandBudgetGruppiert, "mTextBoxAufwandBudgetGruppiert");
            this.mTextBoxAufwandBudgetGruppiert.DataField = "BudgetAufwand";
            this.mTextBoxAufwandBudgetGruppiert.Name = "mTextBoxAufwandBudgetGruppiert";
            this.mTextBoxAufwandBudgetGruppiert.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAufwandBudgetGruppiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxErtragBudgetGruppiert
            // 
            resources.ApplyResources(this.mTextBoxErtragBudgetGruppiert, "mTextBoxErtragBudgetGruppiert");
            this.mTextBoxErtragBudgetGruppiert.DataField = "BudgetErtrag";
            this.mTextBoxErtragBudgetGruppiert.Name = "mTextBoxErtragBudgetGruppiert";
            this.mTextBoxErtragBudgetGruppiert.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxErtragBudgetGruppiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGewinnBudgetGruppiert
            // 
            resources.ApplyResources(this.mTextBoxGewinnBudgetGruppiert, "mTextBoxGewinnBudgetGruppiert");
            this.mTextBoxGewinnBudgetGruppiert.DataField = "BudgetGewinn";
            this.mTextBoxGewinnBudgetGruppiert.Name = "mTextBoxGewinnBudgetGruppiert";
            this.mTextBoxGewinnBudgetGruppiert.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGewinnBudgetGruppiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxZeitvorgabeGruppiert
            // 
            resources.ApplyResources(this.mTextBoxZeitvorgabeGruppiert, "mTextBoxZeitvorgabeGruppiert");
            this.mTextBoxZeitvorgabeGruppiert.Name = "mTextBoxZeitvorgabeGruppiert";
            // 
            // mTextBoxStundenTotalGruppiert
            // 
            resources.ApplyResources(this.mTextBoxStundenTotalGruppiert, "mTextBoxStundenTotalGruppiert");
            this.mTextBoxStundenTotalGruppiert.Name = "mTextBoxStundenTotalGruppiert";
            // 
            // mLinieGruppierung1
            // 
            resources.ApplyResources(this.mLinieGruppierung1, "mLinieGruppierung1");
            this.mLinieGruppierung1.LineWeight = 1F;
            this.mLinieGruppierung1.Name = "mLinieGruppierung1";
            this.mLinieGruppierung1.X1 = 0.004F;
            this.mLinieGruppierung1.X2 = 10.51542F;
            this.mLinieGruppierung1.Y1 = 7.450583E-09F;
            this.mLinieGruppierung1.Y2 = 0F;
            // 
            // mLinieGruppierung2
            // 
            resources.ApplyResources(this.mLinieGruppierung2, "mLinieGruppierung2");
            this.mLinieGruppierung2.LineWeight = 1F;
            this.mLinieGruppierung2.Name = "mLinieGruppierung2";
            this.mLinieGruppierung2.X1 = 0F;
            this.mLinieGruppierung2.X2 = 10.50787F;
            this.mLinieGruppierung2.Y1 = 0.1574803F;
            this.mLinieGruppierung2.Y2 = 0.1574803F;
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mTextBoxAufwandSummiert
            // 
            resources.ApplyResources(this.mTextBoxAufwandSummiert, "mTextBoxAufwandSummiert");
            this.mTextBoxAufwandSummiert.Name = "mTextBoxAufwandSummiert";
            // 
            // mTextBoxErtragSummiert
            // 
            resources.ApplyResources(this.mTextBoxErtragSummiert, "mTextBoxErtragSummiert");
            this.mTextBoxErtragSummiert.Name = "mTextBoxErtragSummiert";
            // 
            // mTextBoxGewinnSummiert
            // 
            resources.ApplyResources(this.mTextBoxGewinnSummiert, "mTextBoxGewinnSummiert");
            this.mTextBoxGewinnSummiert.Name = "mTextBoxGewinnSummiert";
            // 
            // mTextBoxAufwandBudgetSummiert
            // 
            resources.ApplyResources(this.mTextBoxAufwandBudgetSummiert, "mTextBoxAufwandBudgetSummiert");
            this.mTextBoxAufwandBudgetSummiert.DataField = "BudgetAufwand";
            this.mTextBoxAufwandBudgetSummiert.Name = "mTextBoxAufwandBudgetSummiert";
            this.mTextBoxAufwandBudgetSummiert.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxAufwandBudgetSummiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxErtragBudgetSummiert
            // 
            resources.ApplyResources(this.mTextBoxErtragBudgetSummiert, "mTextBoxErtragBudgetSummiert");
            this.mTextBoxErtragBudgetSummiert.DataField = "BudgetErtrag";
            this.mTextBoxErtragBudgetSummiert.Name = "mTextBoxErtragBudgetSummiert";
            this.mTextBoxErtragBudgetSummiert.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErtragBudgetSummiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxGewinnBudgetSummiert
            // 
            resources.ApplyResources(this.mTextBoxGewinnBudgetSummiert, "mTextBoxGewinnBudgetSummiert");
            this.mTextBoxGewinnBudgetSummiert.DataField = "BudgetGewinn";
            this.mTextBoxGewinnBudgetSummiert.Name = "mTextBoxGewinnBudgetSummiert";
            this.mTextBoxGewinnBudgetSummiert.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxGewinnBudgetSummiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxZeitvorgabeSummiert
            // 
            resources.ApplyResources(this.mTextBoxZeitvorgabeSummiert, "mTextBoxZeitvorgabeSummiert");
            this.mTextBoxZeitvorgabeSummiert.Name = "mTextBoxZeitvorgabeSummiert";
            // 
            // mTextBoxStundenTotalSummiert
            // 
            resources.ApplyResources(this.mTextBoxStundenTotalSummiert, "mTextBoxStundenTotalSummiert");
            this.mTextBoxStundenTotalSummiert.Name = "mTextBoxStundenTotalSummiert";
            // 
            // mLinieSummierung1
            // 
            resources.ApplyResources(this.mLinieSummierung1, "mLinieSummierung1");
            this.mLinieSummierung1.LineWeight = 1F;
            this.mLinieSummierung1.Name = "mLinieSummierung1";
            this.mLinieSummierung1.X1 = 0F;
            this.mLinieSummierung1.X2 = 10.50787F;
            this.mLinieSummierung1.Y1 = 0.05196851F;
            this.mLinieSummierung1.Y2 = 0.05196851F;
            // 
            // mLinieSummierung2
            // 
            resources.ApplyResources(this.mLinieSummierung2, "mLinieSummierung2");
            this.mLinieSummierung2.LineWeight = 1F;
            this.mLinieSummierung2.Name = "mLinieSummierung2";
            this.mLinieSummierung2.X1 = 0F;
            this.mLinieSummierung2.X2 = 10.50787F;
            this.mLinieSummierung2.Y1 = 0.2094488F;
            this.mLinieSummierung2.Y2 = 0.2094488F;
            // 
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.50787F;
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
            // mTextBoxTotalGruppierung
            // 
            resources.ApplyResources(this.mTextBoxTotalGruppierung, "mTextBoxTotalGruppierung");
            this.mTextBoxTotalGruppierung.DataField = "= \"Total \" + GruppierungsBezeichnung";
            this.mTextBoxTotalGruppierung.Name = "mTextBoxTotalGruppierung";
            // 
            // mTextBoxAufwand
            // 
            this.mTextBoxAufwand.CanShrink = true;
            this.mTextBoxAufwand.DataField = "AufwandIst";
            resources.ApplyResources(this.mTextBoxAufwand, "mTextBoxAufwand");
            this.mTextBoxAufwand.Name = "mTextBoxAufwand";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxMandatName,
            this.mTextBoxKunde,
            this.mTextBoxErtrag,
            this.mTextBoxGewinn,
            this.mTextBoxProjektleiter,
            this.mTextBoxStundenTotal,
            this.mTextBoxAufwandBudget,
            this.mTextBoxBudgetErtragBudget,
            this.mTextBoxGewinnBudget,
            this.mTextBoxZeitvorgabe,
            this.mTextBoxAufwand});
            this.Detail.Height = 0.2480315F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelProjektübersicht,
            this.mLabelMandant,
            this.mTextBoxMandant,
            this.mLabelKunde,
            this.mTextBoxFilterKunde,
            this.mLabelProjektleiter,
            this.mTextBoxFilterProjektleiter,
            this.mLabelProjektstaus,
            this.mTextBoxProjektstaus,
            this.mLabelProjekttyp,
            this.mTextBoxProjekttyp,
            this.mLabelKostenträger,
            this.mTextBoxKostenträger,
            this.mLabelErstelldatum,
            this.mTextBoxErstelldatum,
            this.mLabelNachkalkulation,
            this.mTextBoxNachkalkulation,
            this.mLabelWährung,
            this.mTextBoxWährung});
            this.BerichtKopf.Height = 1.447917F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschrift
            // 
            this.GruppenKopfSpaltenüberschrift.CanShrink = true;
            this.GruppenKopfSpaltenüberschrift.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektnummer,
            this.mLabelSpaltenüberschriftMandatName,
            this.mLabelSpaltenüberschriftAufwand,
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelSpaltenüberschriftErtrag,
            this.mLabelSpaltenüberschriftGewinn,
            this.mLabelSpaltenüberschriftStundenTotal,
            this.mLabelSpaltenüberschriftNachkalkulationTitel,
            this.mLabelSpaltenüberschriftAufwandBudget,
            this.mLabelSpaltenüberschriftErtragBudget,
            this.mLabelSpaltenüberschriftGewinnBudget,
            this.mLabelSpaltenüberschriftBudgetTitel,
            this.mLabelSpaltenüberschriftZeitvorgabe,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftZeitTitel});
            this.GruppenKopfSpaltenüberschrift.Height = 0.5543307F;
            this.GruppenKopfSpaltenüberschrift.Name = "GruppenKopfSpaltenüberschrift";
            this.GruppenKopfSpaltenüberschrift.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppenFussSpaltenüberschrift
            // 
            this.GruppenFussSpaltenüberschrift.Height = 0F;
            this.GruppenFussSpaltenüberschrift.Name = "GruppenFussSpaltenüberschrift";
            this.GruppenFussSpaltenüberschrift.Visible = false;
            // 
            // GruppenKopfSummierung
            // 
            this.GruppenKopfSummierung.Height = 0F;
            this.GruppenKopfSummierung.Name = "GruppenKopfSummierung";
            this.GruppenKopfSummierung.Visible = false;
            // 
            // GruppenFussSummierung
            // 
            this.GruppenFussSummierung.CanShrink = true;
            this.GruppenFussSummierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxAufwandSummiert,
            this.mTextBoxErtragSummiert,
            this.mTextBoxGewinnSummiert,
            this.mTextBoxAufwandBudgetSummiert,
            this.mTextBoxErtragBudgetSummiert,
            this.mTextBoxGewinnBudgetSummiert,
            this.mTextBoxZeitvorgabeSummiert,
            this.mTextBoxStundenTotalSummiert,
            this.mLinieSummierung1,
            this.mLinieSummierung2});
            this.GruppenFussSummierung.Height = 0.4706037F;
            this.GruppenFussSummierung.Name = "GruppenFussSummierung";
            // 
            // GruppenKopfGruppierung
            // 
            this.GruppenKopfGruppierung.CanShrink = true;
            this.GruppenKopfGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelGruppierungsBezeichnung});
            this.GruppenKopfGruppierung.DataField = "GruppierungsBezeichnung";
            this.GruppenKopfGruppierung.Name = "GruppenKopfGruppierung";
            // 
            // GruppenFussGruppierung
            // 
            this.GruppenFussGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalGruppierung,
            this.mTextBoxAufwandGruppiert,
            this.mTextBoxErtragGruppiert,
            this.mTextBoxGewinnGruppiert,
            this.mTextBoxAufwandBudgetGruppiert,
            this.mTextBoxErtragBudgetGruppiert,
            this.mTextBoxGewinnBudgetGruppiert,
            this.mTextBoxZeitvorgabeGruppiert,
            this.mTextBoxStundenTotalGruppiert,
            this.mLinieGruppierung1,
            this.mLinieGruppierung2});
            this.GruppenFussGruppierung.Height = 0.4583334F;
            this.GruppenFussGruppierung.Name = "GruppenFussGruppierung";
            // 
            // GruppenKopfHeaderLinie
            // 
            this.GruppenKopfHeaderLinie.CanGrow = false;
            this.GruppenKopfHeaderLinie.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieBerichtKopf});
            this.GruppenKopfHeaderLinie.Height = 0.21875F;
            this.GruppenKopfHeaderLinie.Name = "GruppenKopfHeaderLinie";
            // 
            // GruppenFussHeaderLinie
            // 
            this.GruppenFussHeaderLinie.Height = 0F;
            this.GruppenFussHeaderLinie.Name = "GruppenFussHeaderLinie";
            this.GruppenFussHeaderLinie.Visible = false;
            // 
            // B0026_Projektübersicht
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 11.12862F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfHeaderLinie);
            this.Sections.Add(this.GruppenKopfSpaltenüberschrift);
            this.Sections.Add(this.GruppenKopfSummierung);
            this.Sections.Add(this.GruppenKopfGruppierung);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussGruppierung);
            this.Sections.Add(this.GruppenFussSummierung);
            this.Sections.Add(this.GruppenFussSpaltenüberschrift);
            this.Sections.Add(this.GruppenFussHeaderLinie);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektübersicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstaus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstaus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNachkalkulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNachkalkulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNachkalkulationTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGewinnBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierungsBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandBudgetGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragBudgetGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnBudgetGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotalGruppiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandBudgetSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragBudgetSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnBudgetSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotalSummiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion


        /// <summary>
        /// Running sums for a group or for the whole report. Only the fields that DetailFormat
        /// fills are ever added to.
        /// </summary>
        public class TotalWerte
        {
            /// <summary>
            /// Minute sums are long and amounts decimal. A new instance starts every value at 0,
            /// which is how ReportStart and the group footer reset the sums.
            /// </summary>
            public long StundenTotalInMinuten { get; set; }

            public long ZeitvorgabeInMinuten { get; set; }

            public long RestaufwandInMinuten { get; set; }

            public decimal ErtragIst { get; set; }

            public decimal AufwandIst { get; set; }

            public decimal GewinnIst { get; set; }

            /// <summary>
            /// The per-category fields have counterparts with identical names in BerichtsDaten;
            /// DetailFormat adds none of them.
            /// </summary>
            public decimal AufwandZeitleistungenIst { get; set; }

            public decimal ErtragZeitleistungenIst { get; set; }

            public decimal ErtragNichtVerrechnetZeitleistungenIst { get; set; }

            public decimal ErtragVerrechnetBezahltZeitleistungen { get; set; }

            public decimal ErtragVerrechnetNichtBezahltBezahltZeitleistungen { get; set; }

            public decimal GewinnZeitleistungen { get; set; }

            public decimal AufwandSpesen { get; set; }

            public decimal ErtragSpesen { get; set; }

            public decimal ErtragNichtVerrechnetSpesen { get; set; }

            public decimal ErtragVerrechnetBezahltSpesen { get; set; }

            public decimal ErtragVerrechnetNichtBezahltSpesen { get; set; }

            public decimal GewinnSpesen { get; set; }

            public decimal AufwandMaterial { get; set; }

            public decimal ErtragMaterial { get; set; }

            public decimal ErtragNichtVerrechnetMaterial { get; set; }

            public decimal ErtragVerrechnetBezahltMaterial { get; set; }

            public decimal ErtragVerrechnetNichtBezahltMaterial { get; set; }

            public decimal GewinnMaterial { get; set; }

            public decimal AufwandPauschalen { get; set; }

            public decimal ErtragPauschalen { get; set; }

            public decimal ErtragNichtVerrechnetPauschalen { get; set; }

            public decimal ErtragVerrechnetBezahltPauschalen { get; set; }

            public decimal ErtragVerrechnetNichtBezahltPauschalen { get; set; }

            public decimal GewinnPauschalen { get; set; }

            public decimal AufwandHonorare { get; set; }

            public decimal ErtragHonorare { get; set; }

            public decimal ErtragNichtVerrechnetHonorare { get; set; }

            public decimal ErtragVerrechnetBezahltHonorare { get; set; }

            public decimal ErtragVerrechnetNichtBezahltHonorare { get; set; }

            public decimal GewinnHonorare { get; set; }

            public decimal AufwandAkontoverrechnung { get; set; }

            public decimal ErtragAkontoverrechnung { get; set; }

            public decimal ErtragNichtVerrechnetAkontoverrechnung { get; set; }

            public decimal ErtragVerrechnetBezahltAkontoverrechnung { get; set; }

            public decimal ErtragVerrechnetNichtBezahltAkontoverrechnung { get; set; }

            public decimal GewinnAkontoverrechnung { get; set; }

            public decimal AufwandAkontogutschrift { get; set; }

            public decimal ErtragAkontogutschrift { get; set; }

            public decimal ErtragNichtVerrechnetAkontogutschrift { get; set; }

            public decimal ErtragVerrechnetBezahltAkontogutschrift { get; set; }

            public decimal ErtragVerrechnetNichtBezahltAkontogutschrift { get; set; }

            public decimal GewinnAkontogutschrift { get; set; }

            /// <summary>
            /// These three receive BudgetErtrag, BudgetAufwand and BudgetGewinn of each row, which
            /// are themselves sums of converted parts.
            /// </summary>
            public decimal BudgetErtrag { get; set; }

            public decimal BudgetAufwand { get; set; }

            public decimal BudgetGewinn { get; set; }
        }

        /// <summary>
        /// One report row per project. Amounts are converted into the base currency, and time is
        /// given in minutes.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Returns the row itself, so report fields can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz { get { return this; } }

            /// <summary>
            /// Static and set by ErzeugeBerichtsDaten before any row is built. Constructing a row
            /// without it throws.
            /// </summary>
            public static IBerichtDecorator BerichtDecorator { get; set; }

            /// <summary>
            /// Shared by every row. The amount getters call it lazily through
            /// RechneInZielwährungUm, so it must still be set while the report prints, not only
            /// while the rows are built.
            /// </summary>
            public static IWährungsrechner Währungsrechner { get; set; }

            /// <summary>
            /// Read only by SetzeGruppierung during construction. Changing it later does not
            /// regroup rows that already exist.
            /// </summary>
            public static Daten.BerichtGruppierung.Konstanten BerichtGruppierung { get; set; }

            /// <summary>
            /// Leaves Projekt and all figures unset; the project constructor chains to it.
            /// </summary>
            public BerichtsDaten() { }

            /// <summary>
            /// The steps run in a fixed order: project, Projektdaten, the options and date range,
            /// the optional time and post-calculation figures, and last the group key.
            /// </summary>
            public BerichtsDaten(TProject pProjekt) : this()
            {
                Projekt = pProjekt;

                // Projektdaten receives the decorator, so it uses the same context and criteria as
                // the report.
                Projektdaten = new Hilfsklassen.Projektdaten(pProjekt, BerichtDecorator);

                // These options and the date range are set on Projektdaten before the time and
                // post-calculation figures are read from it below.
                Projektdaten.ErtragAufwandPauschalenZuZeitErtragAufwandZählen = BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BBerichtErtragAufwandPauschalenZuZeitErtragAufwandZählen, false);
                Projektdaten.ErtragAufwandHonorareZuZeitErtragAufwandZählen = BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BBerichtErtragAufwandHonorareZuZeitErtragAufwandZählen, false);
                // A missing date bound is passed as null. This is the range that ZeigeAnMitFilter
                // clears before each dialog.
                Projektdaten.NachkalkulationDatumVon = BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DtNachkalkulationDatumVon, (DateTime?)null);
                Projektdaten.NachkalkulationDatumBis = BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DtNachkalkulationDatumBis, (DateTime?)null);

                // Time figures are filled only when time control is requested. Otherwise they stay
                // null, print empty, and add 0 to the totals.
                if (BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.LBerichtProjektÜbersichtZeitkontrolleErfolgenZwingend, false))
                {
                    this.StundenTotalInMinuten = this.Projektdaten.ZeitkontrolleZahlen.VerwendetInMinuten;
                    // A missing time budget stays null, so it is not shown as 0.
                    this.ZeitvorgabeInMinuten = (this.Projektdaten.ZeitkontrolleZahlen.ZeitkontrolleObjekt.LTimeBudget == null) ? null : (long?)this.Projektdaten.ZeitkontrolleZahlen.ZeitkontrolleObjekt.LTimeBudget;
                    // Example: LExpectedTimeDifference 120 gives 120 remaining minutes; null stays
                    // null and adds 0 in DetailFormat.
                    this.RestaufwandInMinuten = (this.Projektdaten.ZeitkontrolleZahlen.ZeitkontrolleObjekt.LExpectedTimeDifference == null) ? null : (long?)this.Projektdaten.ZeitkontrolleZahlen.ZeitkontrolleObjekt.LExpectedTimeDifference;
                }

                // The expensive post-calculation runs only on request. Otherwise
                // NachkalkulationsZahlenProjekt stays null, and every amount that depends on it
                // returns null.
                if (BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BBerichtProjektÜbersichtNachkalkulationErfolgenZwingend, false))
                {
                    // The whole post-calculation result is kept on the row, because the category
                    // properties further down read it again on every access.
                    this.NachkalkulationsZahlenProjekt = this.Projektdaten.NachkalkulationsZahlen;
                    // The ?. gives null when no project-level record exists, and the conversion
                    // passes null through unchanged.
                    this.ErtragIst = RechneInZielwährungUm(NachkalkulationsZahlenProjekt[NachkalkulationsRecord.RecordTyp.Projekt]?.Ertrag);
                    this.AufwandIst = RechneInZielwährungUm(NachkalkulationsZahlenProjekt[NachkalkulationsRecord.RecordTyp.Projekt]?.Aufwand);
                    this.GewinnIst = RechneInZielwährungUm(NachkalkulationsZahlenProjekt[NachkalkulationsRecord.RecordTyp.Projekt]?.Gewinn);
                }

                // Called last; the group key reads Projekt, whose customer was loaded together
                // with it.
                SetzeGruppierung();
            }

            /// <summary>
            /// Example under Kunde: a project of customer A gets the label A, and one without a
            /// customer gets the BerichtKeinKunde text. That text then sorts among the customer
            /// names as a group of its own.
            /// </summary>
            private void SetzeGruppierung()
            {
                // Standard has no case here, so GruppierungsObjekt and GruppierungsBezeichnung
                // stay null for every row.
                switch (BerichtGruppierung)
                {
                    case Daten.BerichtGruppierung.Konstanten.Kunde:
                        {
                            GruppierungsObjekt = Projekt.Kunde;
                            GruppierungsBezeichnung = Projekt._KundenName;
                            // A project without a customer falls into a named catch-all group.
                            // Otherwise its label would be null and it would sort with the other
                            // projects without a customer.
                            if (GruppierungsObjekt == null)
                            {
                                GruppierungsBezeichnung = Strings.BerichtKeinKunde;
                            }
                        }
                        break;
                    // Same pattern as Kunde: the object, not the label, decides the fallback. A
                    // cost unit that exists but has an empty name keeps its empty label.
                    case Daten.BerichtGruppierung.Konstanten.Kostenträger:
                        {
                            GruppierungsObjekt = Projekt.TCostUnit;
                            GruppierungsBezeichnung = Projekt._Kostenträger;
                            if (GruppierungsObjekt == null)
                            {
                                GruppierungsBezeichnung = Strings.BerichtKeinKostenträger;
                            }
                        }
                        break;
                    case Daten.BerichtGruppierung.Konstanten.Projekttyp:
                        {
                            GruppierungsObjekt = Projekt.TProjectType;
                            GruppierungsBezeichnung = Projekt._Projekttyp;
                            if (GruppierungsObjekt == null)
                            {
                                GruppierungsBezeichnung = Strings.BerichtKeinProjekttyp;
                            }
                        }
                        break;
                    case Daten.BerichtGruppierung.Konstanten.Vermittler:
                        {
                            GruppierungsObjekt = Projekt.Vermittler;
                            GruppierungsBezeichnung = Projekt.VermittlerGanzerName;
                            if (GruppierungsObjekt == null)
                            {
                                GruppierungsBezeichnung = Strings.BerichtKeinVermittler;
                            }
                        }
                        break;
                    case Daten.BerichtGruppierung.Konstanten.Mandant:
                        {
                            // Unlike the other groupings, Mandant has no fallback label when the
                            // object is missing.
                            GruppierungsObjekt = Projekt.MandantEinstellung;
                            GruppierungsBezeichnung = Projekt.MandantEinstellungAlsText;
                        }
                        break;
                }
            }

            /// <summary>
            /// Set once in the constructor. All budget getters read from it.
            /// </summary>
            public TProject Projekt { get; private set; }

            public Projektdaten Projektdaten { get; private set; }

            public string Projektleiter
            {
                get
                {
                    // Computed on every read, so each detail row formats the project leader list
                    // again.
                    return BcProjekt.LiefereProjektleiterListeFormatiert(Projekt);
                }
            }

            /// <summary>
            /// Holds the entity behind the group. Only its null check is used here, to pick the
            /// fallback label.
            /// </summary>
            public object GruppierungsObjekt { get; private set; }

            /// <summary>
            /// Bound by the group header and its caption label, and used as the first sort key in
            /// ErzeugeBerichtsDaten.
            /// </summary>
            public string GruppierungsBezeichnung { get; private set; }

            #region Zeit
            #region Ist

            /// <summary>
            /// Null when time control was off, which prints empty and adds 0 to the totals.
            /// </summary>
            public long? StundenTotalInMinuten { get; private set; }

            public string StundenTotalInMinutenFormatiert
            {
                get
                {
                    // Null minutes are passed to MinutenToString as they are; the text that
                    // results depends on that method.
                    return KonvertierFunktionen.MinutenToString(StundenTotalInMinuten);
                }
            }

            #endregion
            #region Budget

            public long? ZeitvorgabeInMinuten { get; private set; }

            public string ZeitvorgabeInMinutenFormatiert
            {
                get
                {
                    return KonvertierFunktionen.MinutenToString(ZeitvorgabeInMinuten);
                }
            }

            public long? RestaufwandInMinuten { get; private set; }

            public string RestaufwandInMinutenFormatiert
            {
                get
                {
                    return KonvertierFunktionen.MinutenToString(RestaufwandInMinuten);
                }
            }


            #endregion
            #endregion

            #region Nachkalkulation

            /// <summary>
            /// Indexed by NachkalkulationsRecord.RecordTyp. The ?. after the index shows that a
            /// category can yield null when it has no record.
            /// </summary>
            public NachkalkulationsZahlen NachkalkulationsZahlenProjekt { get; private set; }

            #region Ist

            /// <summary>
            /// Set in the constructor from the project-level record and converted once. Unlike the
            /// category properties below, these are not recomputed on each read.
            /// </summary>
            public decimal? ErtragIst { get; private set; }
            public decimal? AufwandIst { get; private set; }
            public decimal? GewinnIst { get; private set; }

            /// <summary>
            /// All of these read NachkalkulationsZahlenProjekt. They are null when post-calculation
            /// was not requested or when no record of that type exists.
            /// </summary>
            public decimal? AufwandZeitleistungenIst { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Zeitleistungen]?.Aufwand); } }
            public decimal? ErtragZeitleistungenIst { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Zeitleistungen]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetZeitleistungenIst { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Zeitleistungen]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltZeitleistungen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Zeitleistungen]?.ErtragVerrechnetBezahlt); } }
            /// <summary>
            /// Reads ErtragVerrechnetNichtBezahlt of the time-service record.
            /// </summary>
            public decimal? ErtragVerrechnetNichtBezahltBezahltZeitleistungen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Zeitleistungen]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnZeitleistungen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Zeitleistungen]?.Gewinn); } }

            /// <summary>
            /// Spesen, Material, Pauschalen, Honorare and the two Akonto categories follow the same
            /// pattern as Zeitleistungen and differ only in the RecordTyp index.
            /// </summary>
            public decimal? AufwandSpesen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Spesen]?.Aufwand); } }
            public decimal? ErtragSpesen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Spesen]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetSpesen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Spesen]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltSpesen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Spesen]?.ErtragVerrechnetBezahlt); } }
            public decimal? ErtragVerrechnetNichtBezahltSpesen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Spesen]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnSpesen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Spesen]?.Gewinn); } }

            public decimal? AufwandMaterial { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Material]?.Aufwand); } }
            public decimal? ErtragMaterial { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Material]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetMaterial { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Material]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltMaterial { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Material]?.ErtragVerrechnetBezahlt); } }
            public decimal? ErtragVerrechnetNichtBezahltMaterial { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Material]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnMaterial { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Material]?.Gewinn); } }

            public decimal? AufwandPauschalen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Pauschalen]?.Aufwand); } }
            public decimal? ErtragPauschalen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Pauschalen]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetPauschalen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Pauschalen]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltPauschalen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Pauschalen]?.ErtragVerrechnetBezahlt); } }
            public decimal? ErtragVerrechnetNichtBezahltPauschalen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Pauschalen]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnPauschalen { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Pauschalen]?.Gewinn); } }

            public decimal? AufwandHonorare { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Honorare]?.Aufwand); } }
            public decimal? ErtragHonorare { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Honorare]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetHonorare { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Honorare]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltHonorare { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Honorare]?.ErtragVerrechnetBezahlt); } }
            public decimal? ErtragVerrechnetNichtBezahltHonorare { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Honorare]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnHonorare { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Honorare]?.Gewinn); } }

            public decimal? AufwandAkontoverrechnung { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]?.Aufwand); } }
            public decimal? ErtragAkontoverrechnung { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetAkontoverrechnung { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltAkontoverrechnung { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]?.ErtragVerrechnetBezahlt); } }
            public decimal? ErtragVerrechnetNichtBezahltAkontoverrechnung { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnAkontoverrechnung { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]?.Gewinn); } }

            public decimal? AufwandAkontogutschrift { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontogutschrift]?.Aufwand); } }
            public decimal? ErtragAkontogutschrift { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontogutschrift]?.Ertrag); } }
            public decimal? ErtragNichtVerrechnetAkontogutschrift { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontogutschrift]?.ErtragNichtVerrechnet); } }
            public decimal? ErtragVerrechnetBezahltAkontogutschrift { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontogutschrift]?.ErtragVerrechnetBezahlt); } }
            public decimal? ErtragVerrechnetNichtBezahltAkontogutschrift { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontogutschrift]?.ErtragVerrechnetNichtBezahlt); } }
            public decimal? GewinnAkontogutschrift { get { return RechneInZielwährungUm(NachkalkulationsZahlenProjekt?[NachkalkulationsRecord.RecordTyp.Akontogutschrift]?.Gewinn); } }
            #endregion
            #region Budget

            /// <summary>
            /// Null only when all five partial budgets are null; otherwise the null parts count as
            /// 0. Example: time 1000, fees 200, the rest null gives 1200.
            /// </summary>
            public decimal? BudgetErtrag { get { return (BudgetErtragZeit ?? BudgetErtragSpesen ?? BudgetErtragMaterial ?? BudgetErtragPauschale ?? BudgetErtragHonorar) == null ? (decimal?)null : BudgetErtragZeit.GetValueOrDefault(0) + BudgetErtragSpesen.GetValueOrDefault(0) + BudgetErtragMaterial.GetValueOrDefault(0) + BudgetErtragPauschale.GetValueOrDefault(0) + BudgetErtragHonorar.GetValueOrDefault(0); } }
            /// <summary>
            /// Only time, expenses and material make up the cost budget, since no lump-sum or fee
            /// cost budget is read. The result is null only when all three parts are null. Example:
            /// time 800, material null, expenses 50 gives 850.
            /// </summary>
            public decimal? BudgetAufwand { get { return (BudgetAufwandZeit ?? BudgetAufwandSpesen ?? BudgetAufwandMaterial) == null ? (decimal?)null : BudgetAufwandZeit.GetValueOrDefault(0) + BudgetAufwandSpesen.GetValueOrDefault(0) + BudgetAufwandMaterial.GetValueOrDefault(0); } }
            /// <summary>
            /// Null only when both the revenue and the cost budget are null. A missing side counts
            /// as 0, so revenue 1200 with no cost budget gives a profit of 1200.
            /// </summary>
            public decimal? BudgetGewinn { get { return (BudgetErtrag ?? BudgetAufwand) == null ? (decimal?)null : BudgetErtrag.GetValueOrDefault(0) - BudgetAufwand.GetValueOrDefault(0); } }

            /// <summary>
            /// Each budget part converts the project's stored budget field on every read, and a
            /// null field passes through as null.
            /// </summary>
            public decimal? BudgetErtragZeit { get { return RechneInZielwährungUm(Projekt.DecTimeBudgetInc); } }
            public decimal? BudgetAufwandZeit { get { return RechneInZielwährungUm(Projekt.DecTimeBudgetExp); } }
            /// <summary>
            /// Unlike the total BudgetGewinn, this is null as soon as either side is null. Example:
            /// revenue 1000 with cost null gives null here, not 1000.
            /// </summary>
            public decimal? BudgetGewinnZeit
            {
                get
                {
                    // Each side is read once into a local, so the currency converter runs once per
                    // side for each call.
                    var budgetErtragZeit = BudgetErtragZeit;
                    var budgetAufwandZeit = BudgetAufwandZeit;
                    return budgetErtragZeit == null || budgetAufwandZeit == null
                                ? (decimal?)null
                                : budgetErtragZeit.GetValueOrDefault() - budgetAufwandZeit.GetValueOrDefault();
                }
            }

            public decimal? BudgetErtragSpesen { get { return RechneInZielwährungUm(Projekt.DecExpBudgetInc); } }
            public decimal? BudgetAufwandSpesen { get { return RechneInZielwährungUm(Projekt.DecExpBudgetExp); } }
            public decimal? BudgetGewinnSpesen
            {
                get
                {
                    var budgetErtragSpesen = BudgetErtragSpesen;
                    var budgetAufwandSpesen = BudgetAufwandSpesen;
                    return budgetErtragSpesen == null || budgetAufwandSpesen == null
                                ? (decimal?)null
                                : budgetErtragSpesen.GetValueOrDefault() - budgetAufwandSpesen.GetValueOrDefault();
                }
            }

            public decimal? BudgetErtragMaterial { get { return RechneInZielwährungUm(Projekt.DecMaterialBudgetInc); } }
            public decimal? BudgetAufwandMaterial { get { return RechneInZielwährungUm(Projekt.DecMaterialBudgetExp); } }
            public decimal? BudgetGewinnMaterial
            {
                get
                {
                    var budgetErtragMaterial = BudgetErtragMaterial;
                    var budgetAufwandMaterial = BudgetAufwandMaterial;
                    return budgetErtragMaterial == null || budgetAufwandMaterial == null
                                ? (decimal?)null
                                : budgetErtragMaterial.GetValueOrDefault() - budgetAufwandMaterial.GetValueOrDefault();
                }
            }

            /// <summary>
            /// These two feed only BudgetErtrag, since there is no cost-side part for them.
            /// </summary>
            public decimal? BudgetErtragPauschale { get { return RechneInZielwährungUm(Projekt.DecLumpSumBudgetInc); } }
            public decimal? BudgetErtragHonorar { get { return RechneInZielwährungUm(Projekt.DecFeeBudgetInc); } }
            #endregion
            #endregion

            /// <summary>
            /// Null stays null, so a missing amount is not turned into 0.
            /// </summary>
            public decimal? RechneInZielwährungUm(decimal? pBetrag)
            {
                if (pBetrag == null)
                {
                    return null;
                }
                return RechneInZielwährungUm(pBetrag.Value);
            }

            /// <summary>
            /// The third argument of Umrechnen is null, and the rounding mode is read from the
            /// system settings on every call.
            /// </summary>
            public decimal RechneInZielwährungUm(decimal pBetrag)
            {
                // The project's own currency is converted into the base currency and rounded with
                // the standard rounding rule for invoices. Each value is converted separately, so
                // a sum of rounded parts may differ slightly from a rounded sum.
                return Währungsrechner.Umrechnen(pBetrag, Projekt.TMasterCurrency, null, BerichtDecorator.Kontext.SystemEinstellungen.StandardRundungsartRechnungen);
            }
        }
    }
}
