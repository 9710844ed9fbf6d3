/*
 * Builds a single-project report on an ActiveReports section report and lets a host drive it
 * through IBericht and IBerichtEreignisse. ErzeugeDecorator has to run first, because
 * Initialisiere, the data source setup, the filter dialog and every report event work through the
 * decorator it stores, which also holds the shared state: filter criteria, context, currency and
 * current record. ZeigeAnMitFilter opens a modal filter dialog and reloads the list of time
 * services in it whenever the dialog signals a filter change. SetzeDatenquelle(Filterkriterien)
 * stores the criteria, may narrow them to the user's own org unit, and binds the one selected
 * project as the data source. At report start the header texts come from those criteria, and the
 * three subreports in the Detail section each receive the same criteria.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Berichtsdefinition <b>Projektrapport</b>.
    /// </summary>
    public class B1106_Projektrapport : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Eigenschaften

        /// <summary>
        /// Referenz auf sich selbst. Wird in den Ereignissen verwendet, um auf den Bericht
        /// referenzieren zu können.
        /// </summary>
        public B1106_Projektrapport mReport;

        /// <summary>
        /// Der Berichtsdecorator
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Der Filterdialog
        /// </summary>
        private FilterDialogB1106 mFilterDialog;

        #endregion
        #region Konstruktoren

        /// <summary>
        /// Standardkonstruktor, der die Berichtselemente instanziert.
        /// </summary>
        public B1106_Projektrapport()
        {
            // Creates the section and control fields; it must run before anything else, since
            // BerichtEreignis_ReportStart passes the Name of these controls to the decorator.
            InitializeComponent();
            mReport = this;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Ein kleiner Icon zur Verwendung in der Vorschau, wenn der Bericht in der Toolbox ausgewählt ist.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Resources.bericht_projekt_16;
            }
        }

        /// <summary>
        /// Ein grosser Icon zur Verwendung in der Vorschau.
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Resources.bericht_projekt_32; }
        }

        /// <summary>
        /// Wahr, wenn der Bericht nach Excel exportiert werden kann.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Always false, so a host that checks this flag before exporting never reaches the
            // NotSupportedException in ExportiereInExcel.
            get { return false; }
        }

        /// <summary>
        /// Wird nicht unterstützt, da dieser Bericht nicht nach Excel exportiert werden kann.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Every call throws, which matches ExcelExportIstMöglich returning false.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Der Berichtsdecorator für diesen Bericht.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                // Stays null until ErzeugeDecorator has run; PrüfeBerechtigung reads
                // Decorator.Kontext through this property, so it also depends on that call order.
                return mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den Berichtsdecorator für diesen Bericht.
        /// </summary>
        /// <param name="pKontext">In diesem Kontext wird mit den Datenbankobjekten gearbeitet.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition, für welche der Berichtsdecorator instanziert werden soll.</param>
        /// <returns>Die Instanzierte Berichtsdecorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator together with its criteria and state, and
            // all later members of this class work on the instance stored here.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        #endregion
        #region Methoden

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // Enforces the call order ErzeugeDecorator before Initialisiere by throwing a plain
            // Exception when no decorator exists.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report instance to the decorator, which then acts on it for the rest of
            // its life.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Veranlasst eine Reinitialisierung des Berichts.
        /// </summary>
        public void ReInitialisiere()
        {
            // Needs ErzeugeDecorator to have run, in the same way Initialisiere does.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob die gesetzten Filterkriterien den Berichtsvorgaben entsprechen
        /// (Pflichtfilterkriterien).
        /// </summary>
        /// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
        /// <returns>Wahr, wenn die Prüfung korrekt war.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of a Projekt entry is checked; employee, status and dates stay
            // optional. SetzeDatenquelle(Filterkriterien) depends on this, because it reads the
            // Projekt entry by index.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                return true;
            }

            // Shows an info message and returns false, so the caller can stop before any data is
            // loaded.
            Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
            return false;
        }

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer die Berechtigung hat, den Bericht abzurufen.
        /// </summary>
        /// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
        /// <returns>Wahr, wenn die Prüfung korrekt war.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Delegates to the static project-services check on BerichtDecorator with the
            // decorator's context and passes the criteria on unchanged.
            return BerichtDecorator.PrüfeBerechtigungProjektLeistungen(Decorator.Kontext, pFilterkriterien);
        }

        /// <summary>
        /// Die Datenquelle für den Bericht. Falls nur ein einziges Objekt gefüllt werden soll, sollte
        /// die entsprechende Liste mit dem Element instanziert und gefüllt werden.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The as cast gives null when DataSource is not a non-generic IList; the List<T>
                // built by the overloads below implements IList, so it reads back here.
                return DataSource as System.Collections.IList;
            }
            set
            {
                // Assigns the value as given, null included, with no wrapping.
                DataSource = value;
            }
        }

        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        /// <typeparam name="T">Der generische Typ</typeparam>
        /// <param name="pElement">Das Element für die Datenquelle</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // A single object is wrapped in a list. A null element leaves the list empty, so the
            // report binds zero rows instead of a null data source; for example, BcProjekt.Liefere
            // returning null gives an empty report.
            var lList = new List<T>();
            if (pElement != null)
            {
                lList.Add(pElement);
            }
            DataSource = lList;
        }

        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        /// <typeparam name="T">Der generische Typ</typeparam>
        /// <param name="pElemente">Die Liste mit den Elementen für die Datenquelle</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list is used as is, so an empty list yields no Detail rows.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle aus den Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Die zu verwendenden Filterkriterien.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stored on the decorator first, because the steps below, BerichtEreignis_ReportStart
            // and the subreports all read the criteria from there.
            mDecorator.Filterkriterien = pFilterkriterien;

            // All three must hold before the org-unit restriction is added: no employee was
            // chosen, the user may not read all services of the selected project, and the user may
            // read other people's data in their own org unit. A user with full project rights, or
            // a run that filters on an employee, gets no restriction. This reads the Projekt entry
            // directly, which PrüfeFilterkriterien checks beforehand.
            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter) &&
                !mDecorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Projekt) &&
                mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                // Restricts the criteria to the department ID of the logged-in user's employee
                // record; the subreports later receive this extended set.
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.OrgEinheit, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
            }

            // Loads the project by the Zahl value of the Projekt criterion.
            var lProjekt = BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl);
            // Goes through the generic single-element overload, so the Detail section with its
            // three subreports is rendered once for the project, or not at all when none was
            // found.
            SetzeDatenquelle(lProjekt);
        }

        /// <summary>
        /// Prüft ob dieser Bericht die angegebene Objektart im Bericht "abhandeln" möchte.
        /// </summary>
        /// <param name="pObjektTyp">Der Typ des zu überprüfenden Objekts.</param>
        /// <returns>Wahr, wenn der Bericht diesen Typ von Objekt abhandeln kann.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares Type objects for exact equality, so a type derived from TProject returns
            // false.
            return typeof(TProject).Equals(pObjektTyp);
        }

        /// <summary>
        /// Gibt an, dass die Filterung für diesen Bericht bereits eine Vorschau verursacht.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // Fixed flags for the host; nothing in this class branches on them.
            get { return true; }
        }

        /// <summary>
        /// Gibt an, dass das Layout dieses Berichts exportiert und importiert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, dass dies ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Der Datenquelltyp des Berichts.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TProject);
            }
        }

        /// <summary>
        /// Der Basis Datenquelltyp des Berichts.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                // Returns the same TProject type as DatenquelleTyp.
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes a new, empty Filterkriterien to the two-argument overload.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster.</param>
        /// <param name="pFilterkriterien">Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Set before the dialog is built, because FilterControlsStandardLogik is created with
            // mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog once ShowDialog returns, which is when the modal
            // dialog closes.
            using (var lFilterDialog = new FilterDialogB1106())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // Dem Filterdialog wird die Standardfiltersteuerungslogik mitgegeben.
                lFilterDialog.FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                
                // Must be assigned before AktualisiereZeitleistungen runs, since that method reads
                // every filter control through this field.
                mFilterDialog = lFilterDialog;

                // First fill before the event is wired and before LadeDaten; if no project is
                // selected yet, it returns without changes.
                AktualisiereZeitleistungen();

                // From here on, each AktualisiereFilter raised by the dialog rebuilds the
                // time-service list.
                lFilterDialog.AktualisiereFilter += AktualisiereZeitleistungen;

                // Loads the dialog data before the modal loop starts.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Lädt die Zeitleistungen für die gewählten Filter.
        /// </summary>
        private void AktualisiereZeitleistungen()
        {
            // Builds a new criteria set from the controls instead of using
            // mDecorator.Filterkriterien, so only project, employee, billing status and date range
            // decide which services are listed.
            var lFilterkriterien = new Filterkriterien();

            // Das gewählte Projekt
            var lFilterControlProjekt = (FilterControlProjekt)mFilterDialog[FilterkriteriumArt.Projekt];
            // Without a selected project nothing is loaded, and the list keeps its earlier
            // entries.
            if (lFilterControlProjekt._Filterkriterium == null)
            {
                return;              
            }

            // The project goes in as its ID, while the other criteria below are added as the
            // control's Filterkriterium object.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lFilterControlProjekt._Filterkriterium.Projekt.ID);

            // Mitarbeiter (falls vorhanden)
            var lFilterControlMitarbeiter = (FilterControlComboBox)mFilterDialog[FilterkriteriumArt.Mitarbeiter];
            // Optional; without an employee, services of all employees are loaded.
            if (lFilterControlMitarbeiter._Filterkriterium != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, lFilterControlMitarbeiter._Filterkriterium);
            }

            // Verrechnungsstatus
            var lFilterControlVerrechnungsstatus = (FilterControlComboBox)mFilterDialog[FilterkriteriumArt.LeistungenVerrechnungsstatus];
            // Optional; without a status, no billing-status criterion is passed to the loader.
            if (lFilterControlVerrechnungsstatus._Filterkriterium != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, lFilterControlVerrechnungsstatus._Filterkriterium);
            }

            // Datum Von
            var lFilterControlDatumVon = (FilterControlDatum)mFilterDialog[FilterkriteriumArt.DatumVon];
            // Each end of the date range is optional on its own, so a range open on one side is
            // possible.
            if (lFilterControlDatumVon._Filterkriterium != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, lFilterControlDatumVon._Filterkriterium);
            }

            // Datum Bis
            var lFilterControlDatumBis = (FilterControlDatum)mFilterDialog[FilterkriteriumArt.DatumBis];
            if (lFilterControlDatumBis._Filterkriterium != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, lFilterControlDatumBis._Filterkriterium);
            }

            // Lade die Zeitleistungen
            var lZeitleitungen = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterien);
            // This multi-select control receives the list; each entry carries its TTimeService
            // object.
            var lZeitleistungenFiltercontrol = (FilterControlComboBoxMehrfachAuswahl)mFilterDialog[FilterkriteriumArt.ZeitleistungenAnzeigen];
            
            // Sorted by activity name, then employee name, then date, then remarks. For example,
            // two services with the same activity are ordered by employee name first, and only
            // equal names fall back to the date.
            var lValueListZeitleistungen = ErzeugeValueListe(lZeitleitungen
                .OrderBy(o => o.TätigkeitName)
                .ThenBy(o => o.MitarbeiterName)
                .ThenBy(o => o.Datum)
                .ThenBy(o => o.StrRemarks)
                .ToList());

            // Clears the selection before the value list is swapped and then sets a new empty
            // list, so after each reload no entry is marked, even when the same services come
            // back.
            lZeitleistungenFiltercontrol.DropDownControl._MarkierteEinträge = null;
            lZeitleistungenFiltercontrol.DropDownControl.ValueList = lValueListZeitleistungen;
            lZeitleistungenFiltercontrol.DropDownControl._MarkierteEinträge = new List<object>();
            // Redraws the control so the new entries show at once.
            lZeitleistungenFiltercontrol.Refresh();
        }

        /// <summary>
        /// Erzeugt eine Infragistics-ValueList aus einer Liste mit Zeitleistungen mit den Auflistungspunkten Datum,
        /// Tätigkeit, Mitarbeiter, Verrechenbar berechnet, Text. Jede ValueList wird mit der Zeitleistung als
        /// Dataitem erstellt.
        /// </summary>
        /// <param name="pZeitleistungen">Die Liste der Zeitleistungen</param>
        /// <returns>Die ValueList</returns>
        private static ValueList ErzeugeValueListe(List<TTimeService> pZeitleistungen)
        {
            // Each item's data value is the TTimeService itself, and its display text is date,
            // activity, employee, billable duration and remarks, joined with ", ".
            ValueList lResultat = new ValueList();
            // The date uses the day.month.four-digit-year pattern. Line breaks in remarks become
            // spaces so each entry stays on one line; null remarks give null through ?., which
            // concatenation treats as empty, so that text ends with ", ".
            pZeitleistungen.ForEach(lZeitleistung =>
                lResultat.ValueListItems.Add(
                    lZeitleistung,
                    lZeitleistung.Datum.ToString("dd.MM.yyyy") + ", " +
                    lZeitleistung.TätigkeitName + ", " +
                    lZeitleistung.MitarbeiterName + ", " +
                    lZeitleistung._DauerVerrechenbarBerrechnet + ", " +
                    lZeitleistung.StrRemarks?.Replace("\n", " ")));
            // An empty input list gives an empty ValueList.
            return lResultat;
        }

        #endregion
        #region IBericht

        /// <summary>
        /// Gibt an, dass dieser Bericht für die Filterung mit dem angegebenen Programm-Variantentyp verfügbar sein soll.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        /// <summary>
        /// Gibt an, ob der angemeldete Benutzer genügend Rechte zum Abrufen dieses Berichts hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte { get { return true; } }

        /// <summary>
        /// Gibt den Typ des Berichts an. Ob es sich um einen Standartbericht, einen Planungsbericht oder
        /// einen individuellen Bericht handelt.
        /// </summary>
        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Standart); } }

        /// <summary>
        /// Gibt an, ob dieser Bericht individuelle Sortierungen und Filteroptionen aufweist.
        /// </summary>
        public bool IstIndividuell { get { return true; } }
        #endregion
        #region IBerichtEreignisse


        /// <summary>
        /// Führt die Logik des initialen Berichtsereigisses.
        /// </summary>
        /// <param name="rpt">Der Bericht.</param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the current record before rendering, so FetchData handling starts without a
            // record left from an earlier run.
            mDecorator.AktuellerDatensatz = null;
            // Puts the logo from the system settings into the header picture; controls are
            // addressed by section Name and control Name.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo );
            // The footer text comes from a shared BerichtDecorator helper using the current
            // context.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            // The typed null default makes LiefereWert return null when there is no Projekt entry.
            var lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
            if (lProjekt == null)
            {
                // Without a project, customer, project and currency all show "-".
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, "-");
            }
            else
            {
                // Only this branch sets the decorator's currency; with no project, Währung keeps
                // its earlier value.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, lProjekt.TMasterCurrency.StrCurrency);
                mDecorator.Währung = lProjekt.TMasterCurrency;
            }


            // The period text joins the date criteria with " - " as the separator.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            // Read as int?; with no employee entry this is null and the header shows the "all"
            // text.
            var lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter, null);
            if (lMitarbeiterID.HasValue)
            {
                var lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID.Value);
                // An ID that no longer resolves to an employee shows "-" instead of a name.
                if (lMitarbeiter == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lMitarbeiter.GanzerName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
            }

            // A missing status falls back to 0, cast to the Verrechnungsstatus constants; the
            // Bezeichnung of that value is shown.
            var lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, new Verrechnungsstatus(lVerrechnungsstatus).Bezeichnung);      

            // Unterberichte Zeitleistungen (die im Dialog angezeigten), Material und Spesen (die des Projektrapports B0010): jeder lädt seine Zeilen aus den Filterkriterien.
            mSubReportControlZeitleistungen.ReportName = typeof(B1106_01_ProjektrapportZeitleistungen).Name;
            // Each subreport control gets its class type name as ReportName before it is handed to
            // ErzeugeUnterbericht.
            mSubReportControlMaterial.ReportName = typeof(B0010_02_ProjektrapportMaterial).Name;
            mSubReportControlSpesen.ReportName = typeof(B0010_03_ProjektrapportSpesen).Name;
            // Runs over the three subreport controls in a fixed order: time services, material,
            // expenses.
            foreach (GrapeCity.ActiveReports.SectionReportModel.SubReport lSubReportControl in new[] { mSubReportControlZeitleistungen, mSubReportControlMaterial, mSubReportControlSpesen })
            {
                // The ?. skips setting data when no subreport is returned; every subreport gets
                // the same criteria object, including any OrgEinheit entry added in
                // SetzeDatenquelle.
                mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
            }
        }

        /// <summary>
        /// Führt die Logik des BerichtKopf-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Führt die Logik des SeitenKopf-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Führt die Logik des GruppenKopfDatum-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// Führt die Logik des Detail-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Führt die Logik des GruppenFussDatum-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        /// <summary>
        /// Führt die Logik des SeitenFuss-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Führt die Logik des BerichtFuss-Format-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Führt die Logik des FetchData-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag on unchanged; all row handling is left to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Führt die Logik des NoData-Ereigisses aus.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Die Meldung des Programms wird nicht angezeigt.
            mDecorator.Report.Cancel();
        }

        #endregion
        #region IDisposable Members

        /// <summary>
        /// Release assigned resources.
        /// </summary>
        /// <param name="disposing">Wahr, falls auch managed ressourcen released werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing beyond the base class is released here; the filter dialog is disposed by its
            // using block in ZeigeAnMitFilter.
            base.Dispose(disposing);
        }
        #endregion
        #region NCRACTIVEREPORTS14: Generated Code for the report's sections do not compile in .NET 2005
#pragma warning disable
        #region Designer generated code

        /// <summary>
        /// Creates the controls, applies positions and texts from the resource manager, groups the
        /// controls into their sections, and adds the sections in order: report header, page
        /// header, detail, page footer, report footer. It then registers the named style rules.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1106_Projektrapport));
            this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportControlMaterial = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportControlSpesen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mSubReportControlZeitleistungen
            // 
            this.mSubReportControlZeitleistungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
            this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
            this.mSubReportControlZeitleistungen.Report = null;
            // 
            // mSubReportControlMaterial
            // 
            this.mSubReportControlMaterial.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControlMaterial, "mSubReportControlMaterial");
            this.mSubReportControlMaterial.Name = "mSubReportControlMaterial";
            this.mSubReportControlMaterial.Report = null;
            // 
            // mSubReportControlSpesen
            // 
            this.mSubReportControlSpesen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControlSpesen, "mSubReportControlSpesen");
            this.mSubReportControlSpesen.Name = "mSubReportControlSpesen";
            this.mSubReportControlSpesen.Report = null;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBase64String = resources.GetString("mKundenlogo.ImageBase64String");
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 1.272441F;
            this.mLineBerichtKopf.Y2 = 1.272441F;
            // 
            // mLabelTitelZeitraum
            // 
            resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
            this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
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
            // mLabelVerrechnungsstatus
            // 
            resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
            this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
            // 
            // mTextBoxVerrechnungsstatus
            // 
            resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
            this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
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
            this.mLineSeitenFuss.X2 = 6.59685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen,
            this.mSubReportControlMaterial,
            this.mSubReportControlSpesen});
            this.Detail.Height = 0.9716216F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelTitelZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLabelVerrechnungsstatus,
            this.mTextBoxVerrechnungsstatus,
            this.mLabelWährung,
            this.mTextBoxWährung});
            this.BerichtKopf.Height = 1.363763F;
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
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // B1106_Projektrapport
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.698622F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
                        " color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
                        " color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
                        " color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Section and control fields set up by InitializeComponent; BerichtKopf, SeitenFuss and
        /// the header controls are passed by Name to the decorator in BerichtEreignis_ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        public GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;

#pragma warning restore
        #endregion

        #region Private Methoden
        /// <summary>
        /// Explicit IBericht implementation that forwards to SectionReport.Run, so hosts holding
        /// the interface run the report through the base class.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Forwards syncDocument unchanged to the base Run overload.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion




    }
}
