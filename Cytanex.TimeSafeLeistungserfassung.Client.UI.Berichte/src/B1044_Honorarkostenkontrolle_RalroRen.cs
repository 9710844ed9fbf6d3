/*
 * Builds a report that compares each project's time budget with the value of worked and of billed
 * hours, optionally split into the project's level 0 and level 1 groups, and can export the same
 * rows as a semicolon-separated file. ZeigeAnMitFilter forces the invoice date range and the
 * project statuses into the decorator's criteria and shows the filter dialog. SetzeDatenquelle
 * with criteria then loads projects and time entries and turns them into BerichtsDaten rows
 * through BildeDatensätze and BerichtsDaten.ErzeugeDatensatz. At report start the header texts are
 * filled from the same criteria, and one of two subreports is chosen and given the row list. The
 * flag stored at that moment also decides which columns the CSV export writes. A decorator must be
 * created through ErzeugeDecorator first, since most members use it without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinTabControl;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Honorarkostenkontrolle der Projekte.
    /// </summary>
    public class B1044_Honorarkostenkontrolle_RalroRen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Identifies the yes/no free field that EntferneProjekteOhneKostenkontrolle reads on each
        /// project when the option for projects with cost control only is set.
        /// </summary>
        private static readonly Guid FreiesFeldKostenkontrolleID = new Guid("d4e8fcc8-66a1-4a37-a20b-9de3b267c5e8");
        /// <summary>
        /// Refers to this same instance. ReportStart reads the period text through
        /// mReport.Decorator, which returns the same object as mDecorator.
        /// </summary>
        private B1044_Honorarkostenkontrolle_RalroRen mReport;
        /// <summary>
        /// Set only in BerichtEreignis_ReportStart. Until a report has started it is false, so an
        /// export before that writes the shorter column set without worked hours.
        /// </summary>
        private bool mGeleisteteStundenAnzeigen;
        /// <summary>
        /// Set when the filter dialog is opened. The status change handler reads it and returns
        /// early while it is null.
        /// </summary>
        private FilterDialogBasis mFilterDialog;
        /// <summary>
        /// Created in ReportStart when worked hours are shown. On each start only the subreport
        /// that matches the flag is replaced; the other keeps whatever it held before.
        /// </summary>
        private IBericht mUnterberichtAlleWerte;
        private IBericht mUnterberichtWerteOhneGeleisteteStunden;
        /// <summary>
        /// Created by ErzeugeDecorator and shared by almost every member: it carries the context,
        /// the filter criteria, the current record and the helpers for setting control texts and
        /// section visibility.
        /// </summary>
        protected BerichtDecorator mDecorator;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standardkonstruktor. 
        /// </summary>
        public B1044_Honorarkostenkontrolle_RalroRen()
        {
            // Builds the sections and controls that ReportStart later addresses by their Name
            // values.
            InitializeComponent();

            mReport = this;
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Virtual, so a derived report can supply other icons; the base report uses the statistics
        /// images from the resources.
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            get { return Resources.bericht_statistik_16; }
        }

        public virtual Bitmap SymbolGross
        {
            get { return Resources.bericht_statistik_32; }
        }


        /// <summary>
        /// Although the member names refer to Excel, the export writes a semicolon-separated CSV
        /// file and hands it to HilfsFunktionen.StarteProgrammZuDatei.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Runs in a fixed order: flatten the leader and team texts, write the file, then open it.
        /// It needs DatenQuelle to hold the row list and uses the column layout chosen at the last
        /// report start.
        /// </summary>
        public void ExportiereInExcel()
        {
            // The data source must be the list of report rows set by SetzeDatenquelle; any other
            // type fails at this cast.
            List<BerichtsDaten> lDatensätze = (List<BerichtsDaten>) DatenQuelle;

            // This changes the rows themselves, so after the export the leader and team texts keep
            // commas instead of line breaks.
            OptimiereDatenFürCSVExport(lDatensätze);

            // Returns the file name that was actually used, which may differ from the plain
            // document name when that one is already taken.
            string lDateiname = ExportiereCSVDatei(lDatensätze);

            // If opening the file fails, it is tried again with the full path before the error
            // propagates.
            try
            {
                HilfsFunktionen.StarteProgrammZuDatei(lDateiname);
            }
            catch (Exception)
            {
                HilfsFunktionen.StarteProgrammZuDatei(Path.GetFullPath(lDateiname));
            }
        }

        /// <summary>
        /// Writes one header line and then one line per row. Each field, the last one included, is
        /// followed by the separator, so every line ends with a semicolon: 11 fields with worked
        /// hours and 8 without. Any failure is rethrown with a German message that wraps the
        /// original exception.
        /// </summary>
        private string ExportiereCSVDatei(List<BerichtsDaten> pDatensätze)
        {
            try
            {
                // Writes to the temp folder under the document name; a free name is chosen so an
                // open earlier export is not overwritten.
                string lZielDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), this.Document.Name + ".csv"));
                // Shared by the header, the value lines and the CsvExport helper so that all three
                // use the same separator.
                const char lTrennzeichen = ';';

                // The system ANSI encoding is used for the file rather than UTF-8.
                using (StreamWriter lWriter = new StreamWriter(lZielDateiname, false, Encoding.Default))
                {
                    // Header columns must match the value columns written per row below; both
                    // depend on the same flag, set when the report starts.
                    if (mGeleisteteStundenAnzeigen)
                    {
                        // With worked hours there are 11 header columns, and the title "Diff. %"
                        // appears twice: once for the worked difference and once for the billed
                        // difference.
                        lWriter.Write($"Projekt-Nr.{lTrennzeichen}");
                        lWriter.Write($"Projekt | Projektgruppe{lTrennzeichen}");
                        lWriter.Write($"Projektleiter{lTrennzeichen}");
                        lWriter.Write($"Projektteam{lTrennzeichen}");
                        lWriter.Write($"Budget [CHF]{lTrennzeichen}");
                        lWriter.Write($"Stunden gel. [CHF]{lTrennzeichen}");
                        lWriter.Write($"Diff. gel. [CHF]{lTrennzeichen}");
                        lWriter.Write($"Diff. %{lTrennzeichen}");
                        lWriter.Write($"Stunden verr.bar [CHF]{lTrennzeichen}");
                        lWriter.Write($"Diff verr.bar [CHF]{lTrennzeichen}");
                        lWriter.Write($"Diff. %{lTrennzeichen}");
                    }
                    else
                    {
                        // Without worked hours there are 8 columns; the three columns for worked
                        // value, worked difference and its percentage are left out.
                        lWriter.Write($"Projekt-Nr.{lTrennzeichen}");
                        lWriter.Write($"Projekt | Projektgruppe{lTrennzeichen}");
                        lWriter.Write($"Projektleiter{lTrennzeichen}");
                        lWriter.Write($"Projektteam{lTrennzeichen}");
                        lWriter.Write($"Budget [CHF]{lTrennzeichen}");
                        lWriter.Write($"Stunden verr.bar [CHF]{lTrennzeichen}");
                        lWriter.Write($"Diff verr.bar [CHF]{lTrennzeichen}");
                        lWriter.Write($"Diff. %{lTrennzeichen}");
                    }

                    // Ends the header line before the first data row.
                    lWriter.WriteLine();

                    // The helper receives the same separator that the lines use, so its adaptation
                    // of values and the separators that are written agree.
                    CsvExport lCsvExport = new CsvExport(lTrennzeichen);

                    // An empty row list produces a file that holds only the header line.
                    foreach (BerichtsDaten lDatensatz in pDatensätze)
                    {
                        if (mGeleisteteStundenAnzeigen)
                        {
                            // The values follow the header column by column. ProjektNummer is null
                            // on group rows, so in group mode those rows carry only the group name
                            // in the second column.
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ProjektNummer)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.StrukturBezeichnung)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ProjektLeiter)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ProjektTeam)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.BudgetErtragZeitleistungen)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ErtragStundenGeleistet)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.DifferenzBudgetStundenGeleistetAbsolut)}{lTrennzeichen}");
                            // Uses the CSV variant of the percentage, which is multiplied by 100.
                            // For example, a difference of 2500 on a budget of 10000 is written as
                            // 25, not as 0.25.
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.DifferenzBudgetStundenGeleistetProzentualCSVExport)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ErtragStundenVerrechenbar)}{lTrennzeichen}");
                            // Goes under the header "Diff verr.bar". For projects with
                            // administrative status this value is the worked difference, because
                            // RestbudgetZeitleistungenAbsolut switches to it for them.
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.RestbudgetZeitleistungenAbsolut)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.RestbudgetZeitleistungenProzentualCSVExport)}{lTrennzeichen}");
                        }
                        else
                        {
                            // Same first five columns as above, then only the billed value, its
                            // difference and that difference's percentage, matching the shorter
                            // header.
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ProjektNummer)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.StrukturBezeichnung)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ProjektLeiter)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ProjektTeam)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.BudgetErtragZeitleistungen)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.ErtragStundenVerrechenbar)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.RestbudgetZeitleistungenAbsolut)}{lTrennzeichen}");
                            lWriter.Write($"{lCsvExport.AdaptiereWert(lDatensatz.RestbudgetZeitleistungenProzentualCSVExport)}{lTrennzeichen}");
                        }

                        // Ends the row after the trailing separator.
                        lWriter.WriteLine();
                    }
                }

                // Reached only after the writer has been disposed by the using block, so the file
                // is closed before the caller opens it.
                return lZielDateiname;
            }
            catch (Exception ex)
            {
                // Wraps the error with a readable message and keeps the original exception as the
                // inner one.
                throw new Exception($"Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}", ex);
            }
        }

        /// <summary>
        /// The getter yields null when DataSource is not an IList. ExportiereInExcel and
        /// ReportStart cast the result to List&lt;BerichtsDaten&gt; and need exactly that type.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// Returns true for every user; no rights are checked for this report.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Stores the new decorator and returns it. Calling it again replaces the decorator
        /// together with its criteria.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            return mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
        }

        public void Initialisiere()
        {
            // A decorator must be created through ErzeugeDecorator before this point; the other
            // members use it without checking.
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Hands the report itself to the decorator.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Has no null check of its own, so ErzeugeDecorator must already have run.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// The comparison matches the exact type, so a subclass of TProject is not accepted, and a
        /// null type throws NullReferenceException.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is offered only for the project type.
            return pObjektTyp.Equals(typeof(TProject));
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// The row type is the nested BerichtsDaten class. DatenquelleTypBasis reports the same
        /// type, because the rows have no separate base type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Grants access for any criteria, including null.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            //Normalerweise sind alle Filterkriterien okay, pro Bericht muss dies jedoch individuell
            //geprüft werden.        
            return true;
        }

        /// <summary>
        /// Both generic overloads assign the argument to DataSource as it is. A single element is
        /// not wrapped in a list, so the later casts to List&lt;BerichtsDaten&gt; only work when a
        /// list of rows was passed.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The criteria are stored on the decorator first, so the rows are built from the same
        /// criteria that ReportStart later shows in the header.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Reads the criteria back from the decorator, the object assigned just above.
            var lDatensätze = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

            SetzeDatenquelle<BerichtsDaten>(lDatensätze);
        }

        /// <summary>
        /// Typ des Berichtes, z. Bsp. <see cref="BerichtTyp.Konstanten.Bericht01"/>.
        /// </summary>
        public BerichtTyp Typ
        {
            // Returns a new instance on every access.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Bericht01); }
        }

        /// <summary>
        /// Zeigt den Bericht mit einem leeren Filter an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Even with empty criteria the other overload then adds the date range and the status
            // preselection, so the dialog never opens completely unfiltered.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt einen Bericht in einem Filterfenster an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // All following changes are made to the decorator's criteria, which the dialog logic
            // and the report then read.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Invoice dates are always reset to run from the system start to today, overwriting
            // any range handed in.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.RechnungsdatumVon);
            // The start comes from the system settings; the end is the current date without a time
            // part.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.RechnungsdatumVon, new Filterkriterium(mDecorator.Kontext.SystemEinstellungen.Systemstart));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.RechnungsdatumBis);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.RechnungsdatumBis, new Filterkriterium(DateTime.Today));

            // Stays null when the criteria hold no project, and the dialog then keeps its default
            // selection.
            TProject lAngezeigtesProjekt = null;

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                // The number of the project criterion is taken as the project ID and used to load
                // the project that will be preselected.
                int lProjektID = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Projekt).Zahl;
                lAngezeigtesProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID);
            }

            // The status preselection is replaced by active and administrative, whatever the
            // caller passed.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektStatus);
            // Collects the IDs of the statuses whose value is active or administrative. The same
            // set is used twice: once for the criteria and once for the project list in the
            // dialog.
            IEnumerable<int> lProjektstatusAuswahlMenge = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.Aktiv || x.Wert == ProjektStatus.Konstanten.Administrativ).Select(x => x.ID);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lProjektstatusAuswahlMenge));

            // The dialog is also kept in the field so the status change handler can reach it;
            // after disposal that field still refers to the disposed dialog.
            FilterDialogBasis lFilterDialog = mFilterDialog = new FilterDialogB1044();

            // Everything that uses the dialog sits in this block so that the finally clause
            // disposes it even when a step fails.
            try
            {
                // The dialog receives the report and the preview window before its filter logic is
                // created.
                mFilterDialog.Bericht = this;
                mFilterDialog.Vorschaufenster = pVorschaufenster;

                // Connects the dialog's controls to the decorator's criteria, so that choices made
                // in the dialog end up in the criteria the report later reads.
                var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, mFilterDialog.FilterControls, mDecorator.Filterkriterien);
                mFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // The variant including worked hours starts switched on.
                lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.BerichtVarianteB1044ProjektInklusiveGeleisteterStunden)._Filterkriterium = new Filterkriterium(true);
                // Hidden criterion that is not shown to the user; report data removes it again
                // before loading projects and entries.
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.ProjektKundenkodierungphase, new Filterkriterium(1)); // WSPH bzw. Grobgliederung

                ((FilterControlComboBoxMehrfachAuswahl) mFilterDialog[FilterkriteriumArt.ProjektStatus]).DropDownControl._AfterCloseUpMarkierungGeändert += ProjektStatusDropDownControl_AfterCloseUpMarkierungGeändert;

                // The project list in the dialog has to match the preselected statuses, so the
                // same status set is used to load it.
                Filterkriterien lProjektstatusFilterkriterium = Filterkriterien.LeereListe;
                lProjektstatusFilterkriterium.FügeHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lProjektstatusAuswahlMenge));

                // Projects are loaded together with their structure and sorted by
                // BcProjekt.Sortiere before being shown.
                List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, lProjektstatusFilterkriterium, IncludeTabelle.Struktur);
                lProjekte = BcProjekt.Sortiere(lProjekte);
                // The "all" entry is inserted at the top after sorting so that it stays first.
                lProjekte.Insert(0, new TProject(Strings.ComboBoxAlle, Konstanten.AlleID));

                // The project control must be a FilterControlComboBox; any other control type
                // makes this cast throw.
                FilterControlComboBox lFilterControlComboBox = (FilterControlComboBox) mFilterDialog[FilterkriteriumArt.Projekt];
                lFilterControlComboBox._Datenquelle = lProjekte;

                // A project passed in by the caller stays preselected in the dialog.
                if (lAngezeigtesProjekt != null)
                {
                    // Wraps the loaded project as the control's criterion, so the dialog opens
                    // with it selected.
                    lFilterControlComboBox._Filterkriterium = new Filterkriterium(lAngezeigtesProjekt);
                }

                // Data is loaded into the controls before the dialog is shown. ShowDialog blocks
                // until the dialog is closed, and only then does the finally clause run.
                mFilterDialog.LadeDaten();
                mFilterDialog.ShowDialog();
            }
            finally
            {
                // The dialog is disposed even when loading or showing it throws an exception.
                if (lFilterDialog != null) lFilterDialog.Dispose();
            }
        }

        /// <summary>
        /// Combines three parts: the filtered project list, one load of time entries for the date
        /// range, and the group-detail flag. BildeDatensätze turns them into rows.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<TProject> lProjekte = LiefereProjekte(pFilterkriterien);

            // Employee and phase filters are dropped for time entries, so the sums include hours
            // of all employees on the selected projects; the employee filter only selects which
            // projects appear.
            Filterkriterien lZeiteintragFilterkriterien = new Filterkriterien(pFilterkriterien);
            lZeiteintragFilterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID);
            lZeiteintragFilterkriterien.Entferne(FilterkriteriumArt.ProjektKundenkodierungphase);

            // Time entries are loaded once with the date range still applied and then split per
            // project in memory.
            List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, lZeiteintragFilterkriterien, IncludeTabelle.KEINE);

            // When this variant is set, each project yields one row per level 0 or level 1 group
            // instead of a single project row.
            bool lProjektGruppenAnzeigen = pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtVarianteB1044ProjektGruppenDetailliert);

            return BildeDatensätze(lProjekte, lZeiteinträge, lProjektGruppenAnzeigen);
        }

        /// <summary>
        /// Loads projects using only the criteria that apply to projects, then narrows the list in
        /// memory by employee and by the cost control field.
        /// </summary>
        private List<TProject> LiefereProjekte(Filterkriterien pFilterkriterienBericht)
        {
            // Invoice dates, employee and phase filters are removed before loading projects, since
            // projects are filtered by employee separately and the dates only apply to time
            // entries.
            Filterkriterien lProjektFilterkriterien = new Filterkriterien(pFilterkriterienBericht);
            lProjektFilterkriterien.Entferne(FilterkriteriumArt.RechnungsdatumVon);
            lProjektFilterkriterien.Entferne(FilterkriteriumArt.RechnungsdatumBis);
            lProjektFilterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID);
            lProjektFilterkriterien.Entferne(FilterkriteriumArt.ProjektKundenkodierungphase);

            // Structure is included because BildeDatensätze later needs each project's structure
            // node and groups.
            List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, lProjektFilterkriterien, IncludeTabelle.Struktur);

            // When no employee is chosen the default is the "all" ID, and no project is dropped.
            int lMitarbeiterIDFilter = pFilterkriterienBericht.LiefereWert(FilterkriteriumArt.MitarbeiterID, Konstanten.AlleID);

            // A real employee ID keeps only the projects where that employee is a leader or a team
            // member.
            if (lMitarbeiterIDFilter != Konstanten.AlleID)
            {
                lProjekte = EntferneProjekte(lProjekte, lMitarbeiterIDFilter);
            }

            // This option keeps only projects whose yes/no free field is explicitly set to yes.
            if (pFilterkriterienBericht.LiefereWert(FilterkriteriumArt.BerichtVarianteB1044NurMitKostenkontrolle))
            {
                // The GUID is passed in, so the filter always checks the same free field.
                lProjekte = EntferneProjekteOhneKostenkontrolle(lProjekte, FreiesFeldKostenkontrolleID);
            }

            return lProjekte;
        }

        /// <summary>
        /// Walks the projects in number order and builds either one row per project or one row per
        /// qualifying group. For example, a project with one level 0 group and two level 1 groups
        /// gives three rows, with the level 0 group first and then the two level 1 groups sorted by
        /// name.
        /// </summary>
        private List<BerichtsDaten> BildeDatensätze(List<TProject> pProjekte, List<TTimeService> pZeiteinträge, bool pProjektGruppenAnzeigen)
        {
            List<BerichtsDaten> lDatensätze = new List<BerichtsDaten>();

            // Rows come out sorted by project number; in group mode the groups of each project
            // follow in level order and then by name.
            foreach (TProject lProjekt in pProjekte.OrderBy(lProjekt => lProjekt.StrProjectNo).ToList())
            {
                // Deferred query; in group mode it is enumerated again for every group.
                IEnumerable<TTimeService> lZeiteinträgeProjekt = pZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TProject.ID == lProjekt.ID);

                // The flag is the same for every project, so all rows of a run are either project
                // rows or group rows, never a mix.
                if (pProjektGruppenAnzeigen)
                {
                    // Only levels 0 and 1 become rows, so deeper groups show only through the
                    // levels above them, because each entry is assigned by checking whether it
                    // lies below the group.
                    foreach (TStructure lStruktur in BcProjekt.LiefereGruppen(lProjekt).OrderBy(lStruktur => lStruktur.Ebene).ThenBy(lStruktur => lStruktur.StrDesignation).Where(lStruktur => lStruktur.Ebene == 0 || lStruktur.Ebene == 1))
                    {
                        // A new list for each group, so entries from one group never reach the
                        // next group's row.
                        List<TTimeService> lZeiteinträgeStruktur = new List<TTimeService>();

                        foreach (TTimeService lZeiteintrag in lZeiteinträgeProjekt)
                        {
                            // An entry can fall below both a level 0 and a level 1 group, so the
                            // same hours may be counted in more than one row.
                            if (BcProjekt.PrüfeIstLeistungUnterhalbGruppe(mDecorator.Kontext, lZeiteintrag.TStructure, lStruktur))
                            {
                                lZeiteinträgeStruktur.Add(lZeiteintrag);
                            }
                        }

                        // The group node is passed, so ErzeugeDatensatz takes its group branch:
                        // the name and budget of the group, with no project number, leader or
                        // team.
                        BerichtsDaten lDatensatz = BerichtsDaten.ErzeugeDatensatz(mDecorator.Kontext, lStruktur, lZeiteinträgeStruktur);
                        lDatensätze.Add(lDatensatz);
                    }
                }
                else
                {
                    // Without group mode each project is a single row built from its own structure
                    // node and all of its entries.
                    BerichtsDaten lDatensatz = BerichtsDaten.ErzeugeDatensatz(mDecorator.Kontext, lProjekt.Struktur(), lZeiteinträgeProjekt);
                    // The project's own structure node leads ErzeugeDatensatz into its project
                    // branch.
                    lDatensätze.Add(lDatensatz);
                }
            }

            // When no projects were found the list is empty, and the report and the export contain
            // no data rows.
            return lDatensätze;
        }

        /// <summary>
        /// Builds a new list and leaves the input unchanged. Kept projects stay in their original
        /// order.
        /// </summary>
        private static List<TProject> EntferneProjekteOhneKostenkontrolle(List<TProject> pProjekte, Guid pFreiesFeldKostenkontrolleID)
        {
            List<TProject> lProjekteBereinigt = new List<TProject>();

            foreach (TProject lProjekt in pProjekte)
            {
                // Projects where the field is missing or empty are dropped just like those set to
                // no.
                AttributWert lAttribut = lProjekt.LiefereAttributWert(pFreiesFeldKostenkontrolleID);
                
                if (lAttribut != null)
                {
                    if (lAttribut.WertJaNein.HasValue)
                    {
                        if (lAttribut.WertJaNein.Value)
                        {
                            lProjekteBereinigt.Add(lProjekt);
                        }
                    }
                }
            }

            return lProjekteBereinigt;
        }

        /// <summary>
        /// Builds a new list in the original order; the input list is not changed.
        /// </summary>
        private static List<TProject> EntferneProjekte(List<TProject> pProjekte, int pMitarbeiterIstLeiterOderMitgliedID)
        {
            List<TProject> lProjekteBereinigt = new List<TProject>();

            foreach (TProject lProjekt in pProjekte)
            {
                // A project is kept if the employee is a leader or team member; being both does
                // not add it twice.
                if (IstProjektleiter(pMitarbeiterIstLeiterOderMitgliedID, lProjekt) || IstProjektTeamMitglied(pMitarbeiterIstLeiterOderMitgliedID, lProjekt))
                {
                    lProjekteBereinigt.Add(lProjekt);
                }
            }

            return lProjekteBereinigt;
        }

        /// <summary>
        /// A project with no leaders gives false here.
        /// </summary>
        private static bool IstProjektleiter(int pMitarbeiterID, TProject pProjekt)
        {
            return pProjekt.Leiter().Any(lLeiter => lLeiter.ID == pMitarbeiterID);
        }

        /// <summary>
        /// Compares the ID of each team member's employee record with the given ID.
        /// </summary>
        private static bool IstProjektTeamMitglied(int pMitarbeiterID, TProject pProjekt)
        {
            return pProjekt.ProjektTeam.Any(lTeamMitglied => lTeamMitglied.TEmployee.ID == pMitarbeiterID);
        }

        /// <summary>
        /// Runs when the status dropdown closes after its selection has changed. It reloads the
        /// project list of the dialog for the newly chosen statuses, using the same steps as
        /// ZeigeAnMitFilter.
        /// </summary>
        private void ProjektStatusDropDownControl_AfterCloseUpMarkierungGeändert(object pSender, EventArgs pArgs)
        {
            // The close-up event can fire without an open dialog; then there is nothing to
            // refresh.
            if (mFilterDialog == null)
            {
                return;
            }

            // Reads the current selection from the same control that the handler was attached to.
            FilterControlComboBoxMehrfachAuswahl lFilterControl = (FilterControlComboBoxMehrfachAuswahl) mFilterDialog[FilterkriteriumArt.ProjektStatus];

            Filterkriterien lProjektstatusFilterkriterium = Filterkriterien.LeereListe;

            // With no status selected the criteria list stays empty, so projects of every status
            // are listed.
            if (lFilterControl._Filterkriterium != null)
            {
                // The selected status IDs are read as integers and turned into a status criterion.
                IEnumerable<int> lMengeProjektstatus = lFilterControl._Filterkriterium.LiefereInt32Werte();

                lProjektstatusFilterkriterium.FügeHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lMengeProjektstatus));
            }

            // Loads with structure and sorts, just as the first fill of the list does, so the list
            // looks the same after a change.
            List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, lProjektstatusFilterkriterium, IncludeTabelle.Struktur);
            lProjekte = BcProjekt.Sortiere(lProjekte);
            // Puts the "all" entry back at the top, because the freshly loaded list does not
            // contain it.
            lProjekte.Insert(0, new TProject(Strings.ComboBoxAlle, Konstanten.AlleID));

            FilterControlComboBox lFilterControlComboBox = (FilterControlComboBox) mFilterDialog[FilterkriteriumArt.Projekt];
            // Replaces the control's data source with the new list.
            lFilterControlComboBox._Datenquelle = lProjekte;
        }

        /// <summary>
        /// Replaces the line breaks between names with ", ", so "A" and "B" joined by a line break
        /// become "A, B". Only the exact Environment.NewLine sequence is replaced. Null or blank
        /// texts are skipped.
        /// </summary>
        private void OptimiereDatenFürCSVExport(List<BerichtsDaten> pDatensätze)
        {
            foreach (BerichtsDaten lDatensatz in pDatensätze)
            {
                if (!string.IsNullOrWhiteSpace(lDatensatz.ProjektTeam))
                {
                    lDatensatz.ProjektTeam = lDatensatz.ProjektTeam.Replace(Environment.NewLine, ", ");
                }

                if (!string.IsNullOrWhiteSpace(lDatensatz.ProjektLeiter))
                {
                    lDatensatz.ProjektLeiter = lDatensatz.ProjektLeiter.Replace(Environment.NewLine, ", ");
                }
            }
        }

        /// <summary>
        /// Gewisse Infodaten des Berichtes können erst GENAU vor der Anzeige gesetzt werden, da erst kurz davor die Filter zusammengestellt werden.
        /// Das Ereignis ReportStart wird genau derzeit ausgelöst.
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            //ACHTUNG: Member können hier leider noch nicht gesetzt werden, da die Feldwerte noch nicht feststehen.
            // Dies ist erst in BerichtEreignis_NoData bzw. in BerichtEreignis_FetchData geschehen.

            mDecorator.AktuellerDatensatz = null;

            //--------------------- BERICHTSKOPF ---------------------

            //Filterbezeichner setzen.
            string lZeitraumText = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
            // The text is set by section name and control name through the decorator rather than
            // on the control directly.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraumText);

            //Projektfilter setzen
            int? lProjektID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);

            // No project or the "all" entry shows "all" in the header; otherwise the project is
            // loaded to display its number and name.
            if (lProjektID is null || lProjektID == Konstanten.AlleID)
            {
                // Also applies when the criteria hold no project at all.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterwertProjekt.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Loads the project by the ID from the criteria so that the header can show its
                // number and name.
                TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, (int)lProjektID);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterwertProjekt.Name, lProjekt.NameMitProjektNummer);
            }

            //Projektstatus setzen
            string lProjektstatusFilterText = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
            // Uses "all" when no statuses are selected, and ", " between several statuses.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektstatus.Name, lProjektstatusFilterText);

            //Mitarbeiterfilter setzen
            int? lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterID);

            // Same rule as for the project: a missing criterion or the "all" ID shows "all".
            if (lMitarbeiterID is null || lMitarbeiterID == Konstanten.AlleID)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Loads the employee so that the header can show the full name.
                TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, (int)lMitarbeiterID);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lMitarbeiter.GanzerName);
            }

            //Nur Projekte mit Kostenkontrolle
            if (mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BerichtVarianteB1044NurMitKostenkontrolle))
            {
                // Fixed German texts: "Ja" when the option is set, "Nein" otherwise.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxNurMitKostenkontrolle.Name, "Ja");
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxNurMitKostenkontrolle.Name, "Nein");
            }

            //--------------------- UNTERBERICHT ---------------------
            List<BerichtsDaten> lDatensätze = (List<BerichtsDaten>)DatenQuelle;

            // This flag chooses which subreport is shown and also controls the CSV columns; an
            // export therefore follows the last report start.
            mGeleisteteStundenAnzeigen = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BerichtVarianteB1044ProjektInklusiveGeleisteterStunden);

            // ------- Alle Werte --------

            GruppenKopfUnterberichtAlleWerte.CanGrow = mGeleisteteStundenAnzeigen;
            // The two group headers are mutually exclusive, so exactly one subreport section
            // appears and can grow.
            mDecorator.SetzeSectionSichtbar(GruppenKopfUnterberichtAlleWerte.Name, mGeleisteteStundenAnzeigen);

            // ------- Ohne geleistete Stunden --------

            GruppenKopfUnterberichtOhneGeleisteteStunden.CanGrow = !mGeleisteteStundenAnzeigen;
            // This line and the matching one for the other section always receive opposite values.
            mDecorator.SetzeSectionSichtbar(GruppenKopfUnterberichtOhneGeleisteteStunden.Name, !mGeleisteteStundenAnzeigen);

            // Only the chosen subreport is created and given the rows, so the hidden one is never
            // filled during this run.
            if (mGeleisteteStundenAnzeigen)
            {
                // The subreport may come back null, so the data source is only set when one was
                // created.
                mUnterberichtAlleWerte = mDecorator.ErzeugeUnterbericht(mSubReportUnterberichtAlleWerte);
                mUnterberichtAlleWerte?.SetzeDatenquelle<BerichtsDaten>(lDatensätze);
            }
            else
            {
                mUnterberichtWerteOhneGeleisteteStunden = mDecorator.ErzeugeUnterbericht(mSubReportUnterberichtOhneGeleisteteStunden);
                mUnterberichtWerteOhneGeleisteteStunden?.SetzeDatenquelle<BerichtsDaten>(lDatensätze);
            }

            //--------------------- SEITENFUSS ---------------------

            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// These format hooks are empty; the header, the subreport choice and the footer are all
        /// handled in ReportStart.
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

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Passes the end-of-data flag on to the decorator, which handles fetching the rows.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Nothing is done when there are no rows; the header set in ReportStart still appears.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        /// <summary>
        /// The explicit interface members forward to the base report's Run overloads.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Überlädt die Freistellungsmethode um die Komponenten der Datei zu dispsosen.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Container components are disposed only on an explicit dispose, not during
            // finalization; the base report is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region ActiveReports Designer Auto-Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf
        /// nicht mit dem Code-Editor  geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1044_Honorarkostenkontrolle_RalroRen));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterwertProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelNurMitKostenkontrolle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxNurMitKostenkontrolle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfUnterberichtAlleWerte = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportUnterberichtAlleWerte = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtAlleWerte = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtOhneGeleisteteStunden = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportUnterberichtOhneGeleisteteStunden = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtOhneGeleisteteStunden = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterwertProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNurMitKostenkontrolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNurMitKostenkontrolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelProjektstatus,
            this.mLabelZeitraum,
            this.mTextBoxProjektstatus,
            this.mTextBoxZeitraum,
            this.mLinieBerichtKopf,
            this.mLabelProjekt,
            this.mTextBoxFilterwertProjekt,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLabelNurMitKostenkontrolle,
            this.mTextBoxNurMitKostenkontrolle});
            this.BerichtKopf.Height = 1.243603F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.3354331F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Calibri; font-size: 15.75pt; font-weight: bold";
            this.mLabelReportTitel.Text = "Honorarkostenkontrolle Projekte";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 9.100788F;
            // 
            // mLabelProjektstatus
            // 
            this.mLabelProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektstatus.Height = 0.2F;
            this.mLabelProjektstatus.HyperLink = null;
            this.mLabelProjektstatus.Left = 0F;
            this.mLabelProjektstatus.Name = "mLabelProjektstatus";
            this.mLabelProjektstatus.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelProjektstatus.Text = "Projektstatus:";
            this.mLabelProjektstatus.Top = 0.5354331F;
            this.mLabelProjektstatus.Width = 2.072835F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 6.204725F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.3354331F;
            this.mLabelZeitraum.Width = 1.177165F;
            // 
            // mTextBoxProjektstatus
            // 
            this.mTextBoxProjektstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxProjektstatus.Height = 0.2F;
            this.mTextBoxProjektstatus.Left = 2.072835F;
            this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
            this.mTextBoxProjektstatus.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxProjektstatus.Text = "<Alle>";
            this.mTextBoxProjektstatus.Top = 0.5354331F;
            this.mTextBoxProjektstatus.Width = 4.131889F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 7.38189F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.9999";
            this.mTextBoxZeitraum.Top = 0.3354331F;
            this.mTextBoxZeitraum.Width = 1.718898F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 1F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.176378F;
            this.mLinieBerichtKopf.Width = 9.055119F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 9.055119F;
            this.mLinieBerichtKopf.Y1 = 1.176378F;
            this.mLinieBerichtKopf.Y2 = 1.176378F;
            // 
            // mLabelProjekt
            // 
            this.mLabelProjekt.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjekt.Height = 0.2F;
            this.mLabelProjekt.HyperLink = null;
            this.mLabelProjekt.Left = 0F;
            this.mLabelProjekt.Name = "mLabelProjekt";
            this.mLabelProjekt.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelProjekt.Text = "Projekt:";
            this.mLabelProjekt.Top = 0.3354331F;
            this.mLabelProjekt.Width = 2.072835F;
            // 
            // mTextBoxFilterwertProjekt
            // 
            this.mTextBoxFilterwertProjekt.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterwertProjekt.Height = 0.2F;
            this.mTextBoxFilterwertProjekt.Left = 2.072835F;
            this.mTextBoxFilterwertProjekt.Name = "mTextBoxFilterwertProjekt";
            this.mTextBoxFilterwertProjekt.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxFilterwertProjekt.Text = "<Alle>";
            this.mTextBoxFilterwertProjekt.Top = 0.3354331F;
            this.mTextBoxFilterwertProjekt.Width = 4.131889F;
            // 
            // mLabelMitarbeiter
            // 
            this.mLabelMitarbeiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelMitarbeiter.Height = 0.2F;
            this.mLabelMitarbeiter.HyperLink = null;
            this.mLabelMitarbeiter.Left = 6.204725F;
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            this.mLabelMitarbeiter.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelMitarbeiter.Text = "Mitarbeiter:";
            this.mLabelMitarbeiter.Top = 0.5354332F;
            this.mLabelMitarbeiter.Width = 1.177165F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 7.381889F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxMitarbeiter.Text = "<Alle>";
            this.mTextBoxMitarbeiter.Top = 0.5354332F;
            this.mTextBoxMitarbeiter.Width = 1.718897F;
            // 
            // mLabelNurMitKostenkontrolle
            // 
            this.mLabelNurMitKostenkontrolle.ClassName = "FilterkriteriumBezeichner";
            this.mLabelNurMitKostenkontrolle.Height = 0.4F;
            this.mLabelNurMitKostenkontrolle.HyperLink = null;
            this.mLabelNurMitKostenkontrolle.Left = 0F;
            this.mLabelNurMitKostenkontrolle.Name = "mLabelNurMitKostenkontrolle";
            this.mLabelNurMitKostenkontrolle.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelNurMitKostenkontrolle.Text = "Nur Projekte mit Büroübersicht (Projektbudget > Fr. 10\'000):";
            this.mLabelNurMitKostenkontrolle.Top = 0.7251969F;
            this.mLabelNurMitKostenkontrolle.Width = 2.072835F;
            // 
            // mTextBoxNurMitKostenkontrolle
            // 
            this.mTextBoxNurMitKostenkontrolle.ClassName = "FilterkriteriumWert";
            this.mTextBoxNurMitKostenkontrolle.Height = 0.2F;
            this.mTextBoxNurMitKostenkontrolle.Left = 2.072835F;
            this.mTextBoxNurMitKostenkontrolle.Name = "mTextBoxNurMitKostenkontrolle";
            this.mTextBoxNurMitKostenkontrolle.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxNurMitKostenkontrolle.Text = "Ja";
            this.mTextBoxNurMitKostenkontrolle.Top = 0.9251969F;
            this.mTextBoxNurMitKostenkontrolle.Width = 4.131889F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanGrow = false;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 9.055119F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 9.055119F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 6.418898F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.418898F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362205F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // GruppenKopfUnterberichtAlleWerte
            // 
            this.GruppenKopfUnterberichtAlleWerte.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportUnterberichtAlleWerte});
            this.GruppenKopfUnterberichtAlleWerte.Height = 0.2362205F;
            this.GruppenKopfUnterberichtAlleWerte.Name = "GruppenKopfUnterberichtAlleWerte";
            // 
            // mSubReportUnterberichtAlleWerte
            // 
            this.mSubReportUnterberichtAlleWerte.CloseBorder = false;
            this.mSubReportUnterberichtAlleWerte.Height = 0.218504F;
            this.mSubReportUnterberichtAlleWerte.Left = 0F;
            this.mSubReportUnterberichtAlleWerte.Name = "mSubReportUnterberichtAlleWerte";
            this.mSubReportUnterberichtAlleWerte.Report = null;
            this.mSubReportUnterberichtAlleWerte.ReportName = "B1044_01_ProjektdatenMitGeleistetenStunden";
            this.mSubReportUnterberichtAlleWerte.Top = -3.72529E-09F;
            this.mSubReportUnterberichtAlleWerte.Width = 9.100788F;
            // 
            // GruppenFussUnterberichtAlleWerte
            // 
            this.GruppenFussUnterberichtAlleWerte.CanGrow = false;
            this.GruppenFussUnterberichtAlleWerte.Height = 0F;
            this.GruppenFussUnterberichtAlleWerte.Name = "GruppenFussUnterberichtAlleWerte";
            this.GruppenFussUnterberichtAlleWerte.Visible = false;
            // 
            // GruppenKopfUnterberichtOhneGeleisteteStunden
            // 
            this.GruppenKopfUnterberichtOhneGeleisteteStunden.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportUnterberichtOhneGeleisteteStunden});
            this.GruppenKopfUnterberichtOhneGeleisteteStunden.Height = 0.2362205F;
            this.GruppenKopfUnterberichtOhneGeleisteteStunden.Name = "GruppenKopfUnterberichtOhneGeleisteteStunden";
            // 
            // mSubReportUnterberichtOhneGeleisteteStunden
            // 
            this.mSubReportUnterberichtOhneGeleisteteStunden.CloseBorder = false;
            this.mSubReportUnterberichtOhneGeleisteteStunden.Height = 0.2082677F;
            this.mSubReportUnterberichtOhneGeleisteteStunden.Left = 0F;
            this.mSubReportUnterberichtOhneGeleisteteStunden.Name = "mSubReportUnterberichtOhneGeleisteteStunden";
            this.mSubReportUnterberichtOhneGeleisteteStunden.Report = null;
            this.mSubReportUnterberichtOhneGeleisteteStunden.ReportName = "B1044_02_ProjektdatenOhneGeleisteteStunden";
            this.mSubReportUnterberichtOhneGeleisteteStunden.Top = 0F;
            this.mSubReportUnterberichtOhneGeleisteteStunden.Width = 9.100784F;
            // 
            // GruppenFussUnterberichtOhneGeleisteteStunden
            // 
            this.GruppenFussUnterberichtOhneGeleisteteStunden.CanGrow = false;
            this.GruppenFussUnterberichtOhneGeleisteteStunden.Height = 0F;
            this.GruppenFussUnterberichtOhneGeleisteteStunden.Name = "GruppenFussUnterberichtOhneGeleisteteStunden";
            this.GruppenFussUnterberichtOhneGeleisteteStunden.Visible = false;
            // 
            // B1044_Honorarkostenkontrolle_RalroRen
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.224316F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterberichtAlleWerte);
            this.Sections.Add(this.GruppenKopfUnterberichtOhneGeleisteteStunden);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterberichtOhneGeleisteteStunden);
            this.Sections.Add(this.GruppenFussUnterberichtAlleWerte);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterwertProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNurMitKostenkontrolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNurMitKostenkontrolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion ActiveReports Designer Auto-Code

        /// <summary>
        /// Fields for the sections and controls created by the designer code. ReportStart finds
        /// them through their Name values, so renaming them changes what the decorator looks up.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterwertProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        /// <summary>
        /// The two group headers each hold one subreport. ReportStart shows one of them and hides
        /// the other, while the group footers and the Detail section stay hidden with zero height.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtAlleWerte;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtAlleWerte;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportUnterberichtAlleWerte;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtOhneGeleisteteStunden;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportUnterberichtOhneGeleisteteStunden;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtOhneGeleisteteStunden;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNurMitKostenkontrolle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNurMitKostenkontrolle;

        #region Datenklasse

        /// <summary>
        /// One row of the report, either for a whole project or for one group of a project, holding
        /// budget, worked value and billable value.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// True when the project has administrative status. It decides whether the remaining
            /// budget is measured against worked or billed value.
            /// </summary>
            private bool mIstInternesProjekt;

            /// <summary>
            /// Yields a record with every field null; used for structure nodes that are neither
            /// project nor group.
            /// </summary>
            private BerichtsDaten()
            {

            }

            /// <summary>
            /// Used only by ErzeugeDatensatz. Apart from the leader and team texts, the values
            /// cannot be changed from outside after construction.
            /// </summary>
            private BerichtsDaten(string pProjektNummer, string pProjektLeiter, string pProjektTeam, string pStrukturBezeichnung,
                                  decimal? pBudgetZeitErtrag, decimal pErtragStundenGeleistet, decimal pErtragStundenVerrechenbar, bool pIstInternesProjekt)
            {
                ProjektNummer = pProjektNummer;
                ProjektLeiter = pProjektLeiter;
                ProjektTeam = pProjektTeam;
                StrukturBezeichnung = pStrukturBezeichnung;

                BudgetErtragZeitleistungen = pBudgetZeitErtrag;
                ErtragStundenGeleistet = pErtragStundenGeleistet;
                ErtragStundenVerrechenbar = pErtragStundenVerrechenbar;

                mIstInternesProjekt = pIstInternesProjekt;
            }

            /// <summary>
            /// Reads the project fields for a project node, or the name and budget for a group
            /// node. It then sums the worked value and the billed value over the given entries.
            /// pStruktur.Projekt is read before the branches, so even a node of another kind must
            /// have a project.
            /// </summary>
            public static BerichtsDaten ErzeugeDatensatz(IKontext pKontext, TStructure pStruktur, IEnumerable<TTimeService> pZeiteinträgeZuStruktur)
            {
                // These stay null for whatever the chosen branch does not fill. Group rows
                // therefore have no project number, leader or team.
                string lProjektNummer = null;
                string lProjektLeiter = null;
                string lProjektTeam = null;
                string lStrukturBezeichnung = null;
                decimal? lBudgetZeitErtrag = null;
                decimal lErtragStundenGeleistet = 0;
                decimal lErtragStundenVerrechenbar = 0;
                // Administrative status marks the record as internal, which switches the remaining
                // budget to the worked value.
                bool lIstIntProjekt = pStruktur.Projekt.Status.Wert == ProjektStatus.Konstanten.Administrativ;

                // Only project and group nodes produce filled rows; any other node returns an
                // empty record whose amounts are all null.
                if (pStruktur.IstProjekt)
                {
                    // Only project rows carry a project number, leaders and team members.
                    lProjektNummer = pStruktur.Projekt.StrProjectNo;
                    // Several leaders or team members are joined with line breaks for the printed
                    // report; the CSV export later replaces these with commas.
                    lProjektLeiter = string.Join(Environment.NewLine, pStruktur.Projekt.Leiter().Select(lLeiter => lLeiter.GanzerName));
                    lProjektTeam = string.Join(Environment.NewLine, pStruktur.Projekt.ProjektTeam.Select(lTeamMitglied => lTeamMitglied.TEmployee.GanzerName));
                    // For a project row the project name fills the same column that a group row
                    // fills with its designation.
                    lStrukturBezeichnung = pStruktur.Projekt.StrProjectName;
                    lBudgetZeitErtrag = pStruktur.Projekt.BudgetZeitErtrag;
                }
                else if (pStruktur.IstGruppe)
                {
                    // Groups have their own budget, which is used instead of the project's budget.
                    lStrukturBezeichnung = pStruktur.StrDesignation;
                    lBudgetZeitErtrag = pStruktur.BudgetZeitErtrag;
                }
                else
                {
                    // In diesem Bericht sollte der Projektstamm keine Rolle mehr spielen.
                    return new BerichtsDaten();
                }

                // With no entries the worked value is 0, not null.
                lErtragStundenGeleistet = BerechneNettoErtragStundenGeleistet(pZeiteinträgeZuStruktur);
                // The billed value sums, in the base currency, the net revenue of the entries that are
                // no longer billable (already invoiced), so it can be lower than the worked value.
                lErtragStundenVerrechenbar = BcLeistungen.BildeSummeNettoErtrag(pKontext, pZeiteinträgeZuStruktur.ToList<ILeistung>(), pKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.NichtVerrechenbar);

                // The worked and billed values are passed as plain decimals, so filled rows always
                // have both values, while the budget may be null.
                return new BerichtsDaten(lProjektNummer, lProjektLeiter, lProjektTeam, lStrukturBezeichnung,
                                             lBudgetZeitErtrag, lErtragStundenGeleistet, lErtragStundenVerrechenbar, lIstIntProjekt);
            }

            /// <summary>
            /// Adds up rate times hours for each entry, rounding each entry on its own; an empty
            /// sequence gives 0.
            /// </summary>
            private static decimal BerechneNettoErtragStundenGeleistet(IEnumerable<TTimeService> pZeiteinträge)
            {
                decimal lSummeErtrag = 0;

                foreach (TTimeService lZeiteintrag in pZeiteinträge)
                {
                    // Duration is in seconds; dividing by 3600 gives hours, so 5400 s at a rate of
                    // 120 yields 1.5 × 120 = 180 before rounding. Each entry is rounded on its own
                    // before summing, so the total can differ from rounding the unrounded sum.
                    decimal lErtragZeiteintrag = lZeiteintrag.DecHourlyRate * ((decimal)(lZeiteintrag.LDuration) / 3600); // Auswertung erfolgt in Stunden
                    // The rounding receives the entry itself, so how each amount is rounded can
                    // depend on that entry.
                    lSummeErtrag += Rundungsart.Runde(lZeiteintrag, lErtragZeiteintrag);
                }

                return lSummeErtrag;
            }

            /// <summary>
            /// Returns the record itself so a report field can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Null on group rows and on empty records.
            /// </summary>
            public string ProjektNummer { get; private set; }
            public string StrukturBezeichnung { get; private set; }
            /// <summary>
            /// The leader and team texts have public setters so that OptimiereDatenFürCSVExport can
            /// rewrite them in place.
            /// </summary>
            public string ProjektLeiter { get; set; }
            public string ProjektTeam { get; set; }
            /// <summary>
            /// Null when the project or group has no budget; the percentage properties then return
            /// null.
            /// </summary>
            public decimal? BudgetErtragZeitleistungen { get; private set; }
            /// <summary>
            /// Nullable, but only the empty record leaves it null; every filled row has a value, 0
            /// included.
            /// </summary>
            public decimal? ErtragStundenGeleistet { get; private set; }

            public decimal DifferenzBudgetStundenGeleistetAbsolut
            {
                // Missing values count as 0, e.g. budget 10000 and worked 7500 give 2500; without
                // a budget the result is simply the negative worked value.
                get { return (BudgetErtragZeitleistungen ?? 0) - (ErtragStundenGeleistet ?? 0); }
            }

            public decimal? DifferenzBudgetStundenGeleistetProzentual
            {
                get
                {
                    if (BudgetErtragZeitleistungen.HasValue)
                    {
                        // A zero budget yields null instead of dividing by zero, so the percentage
                        // cell stays empty.
                        if (BudgetErtragZeitleistungen.Value == 0)
                        {
                            return null;
                        }

                        // This is a fraction, not a percent: 2500 / 10000 = 0.25; the CSV property
                        // multiplies by 100 to get 25.
                        return DifferenzBudgetStundenGeleistetAbsolut / BudgetErtragZeitleistungen.Value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Null stays null, so an empty percentage in the report stays empty in the CSV.
            /// </summary>
            public decimal? DifferenzBudgetStundenGeleistetProzentualCSVExport
            {
                get
                {
                    if (DifferenzBudgetStundenGeleistetProzentual.HasValue)
                    {
                        // The CSV carries the percentage as a plain number (0.25 becomes 25)
                        // because it has no cell formatting.
                        return DifferenzBudgetStundenGeleistetProzentual.Value * 100;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Like the worked value, it is only null on an empty record.
            /// </summary>
            public decimal? ErtragStundenVerrechenbar { get; private set; }

            /// <summary>
            /// Bei internen Projekten werden alle Zeitleistungen berücksichtigt.
            /// </summary>
            public decimal RestbudgetZeitleistungenAbsolut
            {
                get
                {
                    // For projects with administrative status every time entry counts, so the
                    // remaining budget uses the worked value instead of the billable one.
                    if (mIstInternesProjekt)
                    {
                        return DifferenzBudgetStundenGeleistetAbsolut;
                    }
                    else
                    {
                        // A missing budget or billable value counts as 0 here, so a project
                        // without a budget shows a negative remaining amount equal to its billable
                        // value.
                        return (BudgetErtragZeitleistungen ?? 0) - (ErtragStundenVerrechenbar ?? 0);
                    }
                }
            }

            public decimal? RestbudgetZeitleistungenProzentual
            {
                get
                {
                    if (BudgetErtragZeitleistungen.HasValue)
                    {
                        // Same rule as the worked difference: a zero or missing budget gives null,
                        // never a division.
                        if (BudgetErtragZeitleistungen.Value == 0)
                        {
                            return null;
                        }

                        // With budget 10000 and billable value 4000 on a non-administrative
                        // project this gives 6000 / 10000 = 0.6.
                        return RestbudgetZeitleistungenAbsolut / BudgetErtragZeitleistungen.Value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Multiplies the fraction by 100 for the CSV, so 0.6 becomes 60; null stays null.
            /// </summary>
            public decimal? RestbudgetZeitleistungenProzentualCSVExport
            {
                get
                {
                    if (RestbudgetZeitleistungenProzentual.HasValue)
                    {
                        // For example, a remaining fraction of -0.1, from 11000 billed against a
                        // budget of 10000, is written as -10.
                        return RestbudgetZeitleistungenProzentual.Value * 100;
                    }

                    return null;
                }
            }
        }

        #endregion Datenklasse
    }
}
