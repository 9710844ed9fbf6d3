/*
 * Imports cost centers and cost units from two semicolon-separated files into the database of each
 * configured Amt. It also exports one month of recorded time, summed per cost center and cost
 * unit, into a CSV file and a fixed-width CS2 file. The form reads a Konfiguration from the report
 * definition's XML, lets the user edit it in a property grid, and writes it back when the user
 * leaves the configuration tab. The import and export buttons drive the nested Import and Export
 * classes step by step, and CS2Adapter handles date parsing and record layout. Each step reports
 * to a Protokoll, whose events feed the log grid while the work runs on the UI thread.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Implements the report interface only as far as needed to open an admin-only dialog. The data
    /// source, preview, Excel and run members either return fixed values or throw
    /// NotSupportedException, so ZeigeAnMitFilter is the member that does the work.
    /// </summary>
    public class P5000_EVMENO_CS2_Import_Export : Form, IBericht
    {
        /// <summary>
        /// Settings being edited. Each ZeigeAnMitFilter call replaces it with the object read from
        /// the report definition, SpeichereKonfiguration serializes it back, and both Import and
        /// Export read file names and Ämter from it.
        /// </summary>
        private Konfiguration mKonfiguration;
        /// <summary>
        /// Log of the current import or export run. It is cleared at the start of each run, and its
        /// two events push entries into the grid's own list.
        /// </summary>
        private Protokoll mProtokoll;
        /// <summary>
        /// Set only by ErzeugeDecorator. Initialisiere checks for it, and
        /// HatBenutzerGenügendRechte, ZeigeAnMitFilter, the year combo and the save logic
        /// dereference it, so ErzeugeDecorator must run before any of them.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Designer container disposed in Dispose; the binding source and the tooltip are created
        /// with it as owner.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlImportExport;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlKonfiguration;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        /// <summary>
        /// Log grid bound to mBindingSourceProtokoll. It shows only the entry text and an unbound
        /// image column, whose icon mGridLogEinträge_InitializeRow sets per row.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridProtokoll;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxAktionen;
        /// <summary>
        /// Holds the grid's list of log entries. This list is separate from Protokoll.Einträge and
        /// is filled only through the Protokoll events handled below.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceProtokoll;
        /// <summary>
        /// When checked, the import reads, validates and counts as usual but makes no changes to
        /// any database.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorTestlauf;
        private Infragistics.Win.Misc.UltraButton mUltraButtonExportieren;
        private Infragistics.Win.Misc.UltraButton mUltraButtonImportieren;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxExport;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxImport;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxInfo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Reference dates handed to Import: CS2Adapter.IstAktiveKST_KTR compares each record's
        /// start date with this picker and its stop date with the stop picker.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerStichtagStartdatum;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerStichtagStoppdatum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Year and month for the export. Both combos use Instanz as ValueMember, so SelectedValue
        /// yields the Jahr or Monat object itself, which StarteExport casts.
        /// </summary>
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxJahr;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxMonat;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.PictureBox pictureBox3;

        /// <summary>
        /// Builds the controls only. The configuration, log and combo contents are set up later in
        /// ZeigeAnMitFilter, once a decorator exists.
        /// </summary>
        public P5000_EVMENO_CS2_Import_Export()
        {
            InitializeComponent();
        }

        #region IBericht Mitglieder
        /// <summary>
        /// Not supported. The dialog loads its data from the databases named in the configuration
        /// rather than from a list passed in.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has run.
            get { return this.mDecorator; }
        }

        public bool ExcelExportIstMöglich
        {
            // Always false; ExportiereInExcel throws NotSupportedException to match.
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws if ErzeugeDecorator has not run yet, because the logged-in user is read through
        /// mDecorator's context.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // nur der Admin
            get { return this.mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator; }
        }

        /// <summary>
        /// Creates the decorator from the caller's context and report definition and keeps it. The
        /// definition's XMLKonfiguration later supplies the settings and receives them back when
        /// they are saved.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Performs no setup of its own; it only makes sure ErzeugeDecorator was called first and
        /// fails with a generic exception otherwise.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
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
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// With no bound data, the data source type is simply object, and DatenquelleTypBasis
        /// returns the same value.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(object); }
        }

        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Accepts any filter criteria without inspecting them; the admin check lives in
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any criteria; the filter passed to ZeigeAnMitFilter is not used anyway.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Nothing to reload; the settings are read again on every ZeigeAnMitFilter call.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Large and small icons come from the assembly's resources.
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Properties.Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.plugins_16; }
        }

        /// <summary>
        /// Classifies the dialog under the cost accounting report type; a new BerichtTyp is created
        /// on each read.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.CostAccounting); }
        }

        /// <summary>
        /// Reads the settings from the report definition, falling back to defaults when its XML is
        /// blank, and shows them in the property grid. It then creates a fresh log, hooks its
        /// events, preselects the current month and year, and blocks in ShowDialog. The filter
        /// arguments are ignored. The handlers are detached after the dialog closes, so the
        /// discarded log no longer calls into the form.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mKonfiguration = Konfiguration.Lesen(this.mDecorator.Berichtsdefinition.XMLKonfiguration);
            mPropertyGridKonfiguration.SelectedObject = mKonfiguration;
            mProtokoll = new Protokoll();
            mProtokoll.Gelöscht += new Protokoll.GelöschtEventHandler(mProtokoll_Gelöscht);
            mProtokoll.EintragHinzugefügt += new Protokoll.EintragHinzugefügtEventHandler(mProtokoll_EintragHinzugefügt);
            Datumsfunktionen.Jahr lAktuellesJahr = new Datumsfunktionen.Jahr(DateTime.Now.Year);
            // The month list is taken from a Jahr instance's Monate, so the month combo is filled
            // from the current year's months before the year combo is filled.
            FülleMonatsComboBox(lAktuellesJahr, Datumsfunktionen.Monat.AktuellerMonat);
            FülleJahresComboBox(lAktuellesJahr);
            this.ShowDialog();
            mProtokoll.Gelöscht -= new Protokoll.GelöschtEventHandler(mProtokoll_Gelöscht);
            mProtokoll.EintragHinzugefügt -= new Protokoll.EintragHinzugefügtEventHandler(mProtokoll_EintragHinzugefügt);
        }

        /// <summary>
        /// Lists years from five years before the earlier of system start and today, up to ten
        /// years after today. The range is widened to include pSelektiereJahr. For example, if the
        /// system started three years before the current year Y, the range is Y-8 to Y+10, which is
        /// 19 entries. A system start year in the future is first capped at today's year.
        /// </summary>
        private void FülleJahresComboBox(Datumsfunktionen.Jahr pSelektiereJahr)
        {
            int lErstesMöglichesJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
            int lFrühestesJahr;
            if (lErstesMöglichesJahr > DateTime.Today.Year)
            {
                lFrühestesJahr = DateTime.Today.Year;
            }
            else
            {
                lFrühestesJahr = lErstesMöglichesJahr;
            }
            // The five-year margin is subtracted after capping, so the list always reaches back at
            // least five years before today.
            lFrühestesJahr -= 5;
            if (pSelektiereJahr.Jahreszahl < lFrühestesJahr)
            {
                lFrühestesJahr = pSelektiereJahr.Jahreszahl;
            }

            // The upper bound ignores the system start and depends only on today and the
            // preselected year.
            int lLetztesJahr = DateTime.Today.Year + 10;
            if (pSelektiereJahr.Jahreszahl > lLetztesJahr)
            {
                lLetztesJahr = pSelektiereJahr.Jahreszahl;
            }

            List<Datumsfunktionen.Jahr> lDaten = new List<Datumsfunktionen.Jahr>();
            for (int jahrIndex = lFrühestesJahr; jahrIndex <= lLetztesJahr; jahrIndex++)
            {
                lDaten.Add(new Datumsfunktionen.Jahr(jahrIndex));
            }
            // The Find matches by Jahreszahl rather than by reference, because the list holds
            // freshly created Jahr instances. If nothing matches, the selected instance is set to
            // null.
            this.mComboBoxJahr._Daten = lDaten;
            this.mComboBoxJahr._SelektierteInstanz = lDaten.Find(
                    delegate(Datumsfunktionen.Jahr pJahr)
                    {
                        return pJahr.Jahreszahl == pSelektiereJahr.Jahreszahl;
                    });
        }

        private void FülleMonatsComboBox(Datumsfunktionen.Jahr pJahr, Datumsfunktionen.Monat pSelektiereMonat)
        {
            // The list is pJahr.Monate itself, and the selection matches by Monatszahl, so
            // pSelektiereMonat may come from any Jahr instance.
            List<Monat> lDaten = pJahr.Monate;
            this.mComboBoxMonat._Daten = lDaten;
            this.mComboBoxMonat._SelektierteInstanz = lDaten.Find(
                    delegate(Datumsfunktionen.Monat pMonat)
                    {
                        return pMonat.Monatszahl == pSelektiereMonat.Monatszahl;
                    });
        }

        /// <summary>
        /// Raised by Protokoll.Zurücksetzen at the start of each run. It replaces the grid's list
        /// with a new empty one. DoEvents lets the grid repaint, because import and export run
        /// synchronously on the UI thread.
        /// </summary>
        void mProtokoll_Gelöscht(Protokoll pQuelle, Protokoll.GelöschtEventArgs pArgumente)
        {
            SetzeDatenquelle(new List<Protokoll.Eintrag>());
            AktualisiereDarstellung(false);
            Application.DoEvents();
        }

        /// <summary>
        /// Appends each new log entry to the grid's list. It then pumps messages so that progress
        /// is visible while the running step keeps the UI thread busy.
        /// </summary>
        void mProtokoll_EintragHinzugefügt(Protokoll pQuelle, Protokoll.EintragHinzugefügtEventArgs pArgumente)
        {
            FügeEintragHinzu(pArgumente.Eintrag);
            AktualisiereDarstellung(false);
            Application.DoEvents();
        }

        /// <summary>
        /// Overload without a filter. It passes empty criteria, which the main overload does not
        /// read.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Saves the settings when the selected tab becomes any tab other than the configuration
        /// tab. Changes are ignored unless the tab control itself is the active control, so only
        /// tab switches made through the control trigger a save.
        /// </summary>
        private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl != mUltraTabControl)
            {
                return;
            }
            if (e.Tab.Equals(this.mUltraTabPageControlKonfiguration.Tab) == false)
            {
                SpeichereKonfiguration();
            }
        }

        /// <summary>
        /// Serializes the settings into the report definition and saves through the decorator's
        /// context store. On failure the user sees the message and the exception is rethrown to the
        /// tab-change handler. The wait cursor is reset to the default in both cases.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string lXMLKonfiguration = mKonfiguration.Serialisiere();
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXMLKonfiguration;
                // Without this save the XML would only change in memory, and the next
                // ZeigeAnMitFilter would read the stored definition again.
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception lException)
            {
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message));
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void mUltraButtonImportieren_Click(object sender, EventArgs e)
        {
            StarteImport();
        }

        private void mUltraButtonExportieren_Click(object sender, EventArgs e)
        {
            StarteExport();
        }

        /// <summary>
        /// Runs the import in a fixed order: check settings and files, read and trim both files,
        /// validate both tables, build the objects, require a configured Amt for every Amtskürzel,
        /// then write. Both files are fully validated before Importiere opens any database context,
        /// so a bad row stops the run before any database change. Any exception ends the run with
        /// an error entry instead of propagating.
        /// </summary>
        private void StarteImport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clearing the log raises Gelöscht, which empties the grid before the first
                // message of this run is added.
                mProtokoll.Zurücksetzen();
                mProtokoll.FügeEintragHinzu(string.Format("Prüfe Konfiguration…"), Protokoll.Eintrag.EintragsArt.Information);
                // Passing true also checks that both import file names are set and that the files
                // exist, before every database connection is tested.
                mKonfiguration.Prüfe(true);

                // The picker values and the test-run flag are read once here; changing the
                // controls during the run has no effect on it.
                Import lImport = new Import(mKonfiguration, mDateTimePickerStichtagStartdatum.DateTime, mDateTimePickerStichtagStoppdatum.DateTime, mUltraCheckEditorTestlauf.Checked);
                mProtokoll.FügeEintragHinzu(string.Format("Lese Kostenstellen aus Datei '{0}' ein…", mKonfiguration.DateinameKostenstellen), Protokoll.Eintrag.EintragsArt.Information);
                DataTable lKostenstellenCS2Daten = lImport.LeseKostenstellenEin();
                mProtokoll.FügeEintragHinzu("Die Kostenstellen wurden erfolgreich eingelesen!", Protokoll.Eintrag.EintragsArt.Information);
                mProtokoll.FügeEintragHinzu(string.Format("Bereinige die eingelesenen Kostenstellen…", mKonfiguration.DateinameKostenträger), Protokoll.Eintrag.EintragsArt.Information);
                // Trimming has to run before validation, because PrüfeEingeleseneDaten rejects
                // date fields whose length differs from the CS2 format.
                lImport.BereinigeEingeleseneDaten(ref lKostenstellenCS2Daten);
                mProtokoll.FügeEintragHinzu("Die eingelesenen Kostenstellen wurden erfolgreich bereinigt!", Protokoll.Eintrag.EintragsArt.Information);

                mProtokoll.FügeEintragHinzu(string.Format("Lese Kostenträger aus Datei '{0}' ein…", mKonfiguration.DateinameKostenträger), Protokoll.Eintrag.EintragsArt.Information);
                DataTable lKostenträgerCS2Daten = lImport.LeseKostenträgerEin();
                mProtokoll.FügeEintragHinzu("Die Kostenträger wurden erfolgreich eingelesen!", Protokoll.Eintrag.EintragsArt.Information);
                mProtokoll.FügeEintragHinzu(string.Format("Bereinige die eingelesenen Kostenträger…", mKonfiguration.DateinameKostenträger), Protokoll.Eintrag.EintragsArt.Information);
                lImport.BereinigeEingeleseneDaten(ref lKostenträgerCS2Daten);
                mProtokoll.FügeEintragHinzu("Die eingelesenen Kostenträger wurden erfolgreich bereinigt!", Protokoll.Eintrag.EintragsArt.Information);

                mProtokoll.FügeEintragHinzu(string.Format("Prüfe die Gültigkeit der eingelesenen Kostenstellen…"), Protokoll.Eintrag.EintragsArt.Information);
                lImport.PrüfeEingeleseneDaten(lKostenstellenCS2Daten);
                mProtokoll.FügeEintragHinzu("Die eingelesenen Kostenstellen sind gültig!", Protokoll.Eintrag.EintragsArt.Information);
                mProtokoll.FügeEintragHinzu(string.Format("Prüfe die Gültigkeit der eingelesenen Kostenträger…"), Protokoll.Eintrag.EintragsArt.Information);
                lImport.PrüfeEingeleseneDaten(lKostenträgerCS2Daten);
                mProtokoll.FügeEintragHinzu("Die eingelesenen Kostenträger sind gültig!", Protokoll.Eintrag.EintragsArt.Information);

                mProtokoll.FügeEintragHinzu(string.Format("Importiere Kostenstellen und Kostenträger…"), Protokoll.Eintrag.EintragsArt.Information);
                // BildeKostenstellen and BildeKostenträger parse dates without their own checks,
                // so they rely on the validation above having passed.
                List<Import.Kostenstelle> lKostenstellenCS2 = lImport.BildeKostenstellen(lKostenstellenCS2Daten);
                List<Import.Kostenträger> lKostenträgerCS2 = lImport.BildeKostenträger(lKostenträgerCS2Daten);
                // Casting to the shared base type lets one check serve both lists. It throws on
                // the first Amtskürzel without a configured Amt, before Importiere opens any
                // context.
                lImport.PrüfeDatenbankverbindungenZuAmtskürzeln(lKostenstellenCS2.Cast<Import.KostenstelleKostenträger>().ToList());
                lImport.PrüfeDatenbankverbindungenZuAmtskürzeln(lKostenträgerCS2.Cast<Import.KostenstelleKostenträger>().ToList());
                lImport.Importiere(lKostenstellenCS2, lKostenträgerCS2);
                // After Importiere the counters on lImport hold the totals over all Ämter, and
                // they are listed one per line with tab indentation.
                string lErgebnis = "\n\t- Neue Kostenstellen: " + lImport.NeueKostenstellen + "\n\t- Geänderte Kostenstellen: " + lImport.GeänderteKostenstellen + "\n\t- Inaktive Kostenstellen (Stichdatum): " + lImport.InaktiveKostenstellen + "\n\t- Neue Kostenträger: " + lImport.NeueKostenträger + "\n\t- Geänderte Kostenträger: " + lImport.GeänderteKostenträger + "\n\t- Inaktive Kostenträger (Stichdatum): " + lImport.InaktiveKostenträger + "\n\t- Projekte mit neuem Status 'Abgeschlossen': " + lImport.GeänderteProjekte;

                // Both branches report the same counters. In a test run they describe what a real
                // run would change, computed without the initial deactivation.
                if (mUltraCheckEditorTestlauf.Checked)
                {
                    lErgebnis = "Der Import wurde ohne Fehler beendet! Folgende Änderungen würden durchgeführt werden:" + lErgebnis + "\n\nDie Änderungen wurden nicht in den Datenbanken gespeichert, da nur ein Testlauf durchgeführt wurde!";
                }
                else
                {
                    lErgebnis = "Der Import wurde ohne Fehler beendet! Die folgenden Änderungen wurden in den Datenbanken durchgeführt:" + lErgebnis;
                }
                mProtokoll.FügeEintragHinzu(lErgebnis, Protokoll.Eintrag.EintragsArt.Information);
            }
            catch (Exception lException)
            {
                // Only the message of the caught exception is logged. Each Import step wraps its
                // errors in a message that names that step.
                mProtokoll.FügeEintragHinzu(string.Format("Beim Import ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), Protokoll.Eintrag.EintragsArt.Fehler);
                mProtokoll.FügeEintragHinzu("Der Import wurde mit Fehlern beendet!", Protokoll.Eintrag.EintragsArt.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Exports the selected month in three steps. It checks settings and connections without
        /// the file checks, aggregates time entries from every Amt into one list, and writes the
        /// CSV and CS2 files from that same list. The final summary appends a warning block that
        /// lists each positive count of employees or projects with a missing or inactive cost
        /// center or cost unit. Errors are logged, not rethrown.
        /// </summary>
        private void StarteExport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                mProtokoll.Zurücksetzen();
                mProtokoll.FügeEintragHinzu(string.Format("Prüfe Konfiguration…"), Protokoll.Eintrag.EintragsArt.Information);
                // Passing false skips the import file checks, which an export does not need.
                mKonfiguration.Prüfe(false);

                // SelectedValue is the Jahr or Monat instance itself, because the combos use
                // Instanz as ValueMember.
                Export lExport = new Export(mKonfiguration, (Datumsfunktionen.Monat)this.mComboBoxMonat.SelectedValue, (Datumsfunktionen.Jahr)this.mComboBoxJahr.SelectedValue);
                mProtokoll.FügeEintragHinzu("Bereite die Daten für den Export auf…", Protokoll.Eintrag.EintragsArt.Information);
                // All database reads happen here. The two writers below only format the returned
                // list and the month and year already given to Export.
                List<Export.Daten> lDaten = lExport.BereiteDatenAuf();

                mProtokoll.FügeEintragHinzu(string.Format("Exportiere die Daten in die CSV-Datei '{0}'…", mKonfiguration.DateinameExportCSV), Protokoll.Eintrag.EintragsArt.Information);
                // Both output files are replaced rather than appended to, because each
                // StreamWriter is opened with append set to false.
                lExport.ExportiereCSV(lDaten, mKonfiguration.DateinameExportCSV);

                mProtokoll.FügeEintragHinzu(string.Format("Exportiere die Daten in die CS2-Datei '{0}'…", mKonfiguration.DateinameExportCS2), Protokoll.Eintrag.EintragsArt.Information);
                lExport.ExportiereCS2(lDaten, mKonfiguration.DateinameExportCS2);

                #region Protokollinformationen
                string lText = "Der Export wurde ohne Fehler beendet!";
                // The warning heading is added only when at least one of the four counts is
                // positive; each count then gets its own line.
                if ((lExport.MitarbeiterMitInaktiverKST > 0) || (lExport.MitarbeiterOhneKST > 0) || (lExport.ProjekteMitInaktivemKTR > 0) || (lExport.ProjekteOhneKTR > 0))
                {
                    lText += "\n\nACHTUNG:";
                }
                if (lExport.MitarbeiterMitInaktiverKST > 0)
                {
                    lText += string.Format("\n- In den TimeSafe Datenbanken befinden sich {0} Mitarbeiter, die einer inaktiven Kostenstelle zugewiesen sind!", lExport.MitarbeiterMitInaktiverKST);
                }
                if (lExport.MitarbeiterOhneKST > 0)
                {
                    lText += string.Format("\n- In den TimeSafe Datenbanken befinden sich {0} Mitarbeiter, die keiner Kostenstelle zugewiesen sind!", lExport.MitarbeiterOhneKST);
                }
                if (lExport.ProjekteMitInaktivemKTR > 0)
                {
                    lText += string.Format("\n- In den TimeSafe Datenbanken befinden sich {0} Projekte, die einem inaktiven Kostenträger zugewiesen sind!", lExport.ProjekteMitInaktivemKTR);
                }
                if (lExport.ProjekteOhneKTR > 0)
                {
                    lText += string.Format("\n- In den TimeSafe Datenbanken befinden sich {0} Projekte, die keinem Kostenträger zugewiesen sind!", lExport.ProjekteOhneKTR);
                }

                mProtokoll.FügeEintragHinzu(lText, Protokoll.Eintrag.EintragsArt.Information);
                #endregion
            }
            catch (Exception lException)
            {
                mProtokoll.FügeEintragHinzu(string.Format("Beim Export ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), Protokoll.Eintrag.EintragsArt.Fehler);
                mProtokoll.FügeEintragHinzu("Der Export wurde mit Fehlern beendet!", Protokoll.Eintrag.EintragsArt.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region LogAnzeige
        /// <summary>
        /// Setzt die Datenquelle im Grid.
        /// </summary>
        /// <param name="pDaten">Datenquelle</param>
        private void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Assigning the type before the list sets the item type that the binding source
            // describes to the grid. A null list is replaced by an empty one.
            this.mBindingSourceProtokoll.DataSource = typeof(T);
            this.mBindingSourceProtokoll.DataSource = (pDaten == null ? new List<T>() : pDaten);
            // Clearing the selection and the active row drops references to rows of the previous
            // list.
            mGridProtokoll.Selected.Rows.Clear();
            mGridProtokoll.ActiveRow = null;
        }

        /// <summary>
        /// Aktualsiert die Darstellung im Grid.
        /// </summary>
        /// <param name="pErstenEintragSelektieren">Wenn 'true' wird der erste Eintrag im Grid selektiert.</param>
        private void AktualisiereDarstellung(bool pErstenEintragSelektieren)
        {
            // Returns without doing anything while the grid, its rows or its layout do not exist
            // yet.
            if (mGridProtokoll == null || mGridProtokoll.Rows == null || mGridProtokoll.DisplayLayout == null)
            {
                return;
            }
            // ReloadData re-reads the bound list, and RefreshSort then reapplies any column sort
            // of the first band to the new rows.
            mGridProtokoll.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
            mGridProtokoll.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            if (pErstenEintragSelektieren)
            {
                // Both callers in this form pass false, so appended entries do not move the
                // selection here.
                SelektiereErstenEintrag();
            }
        }

        /// <summary>
        /// Selektiert den ersten Eintrag im Grid.
        /// </summary>
        private void SelektiereErstenEintrag()
        {
            // Does nothing on an empty grid; otherwise the row at visible index 0 becomes active
            // and row 0 is selected.
            if (mGridProtokoll.Rows.Count > 0)
            {
                mGridProtokoll.ActiveRow = mGridProtokoll.Rows.GetRowAtVisibleIndex(0);
                mGridProtokoll.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Fügt den pEintrag dem Binding im Grid hinzu.
        /// </summary>
        /// <param name="pObjekt">Anzufügendes Objekt.</param>
        private void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            // Ignores null, a missing binding source, and entries already present in the list, so
            // a repeated event does not duplicate a row.
            if (pObjekt == null || this.mBindingSourceProtokoll == null || this.mBindingSourceProtokoll.Contains(pObjekt))
            {
                return;
            }
            // ResetBindings after Add makes the grid pick up the new item before it is looked up
            // for selection.
            this.mBindingSourceProtokoll.Add(pObjekt);
            this.mBindingSourceProtokoll.ResetBindings(false);

            // Selektiere Eintrag
            SelektiereEintrag(pObjekt);

            // Fallback for the first entry: when the grid has exactly one row and no active data
            // row, that row is selected directly.
            if (this.mGridProtokoll.Rows.Count == 1 && this.LiefereSelektiertenEintrag<IDatenObjekt>() == null)
            {
                this.SelektiereZeile(this.mGridProtokoll.Rows[0]);
            }
        }

        /// <summary>
        /// Selektiert den pEintrag im Grid.
        /// </summary>
        /// <param name="pObjekt">IDatenobjekt</param>
        private void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            // Suche Zeile mit pEintrag
            Infragistics.Win.UltraWinGrid.UltraGridRow lZeile = LiefereZeileZuObjekt(pObjekt);
            
            // Wenn Zeile ungleich null gefunden wurde
            if (lZeile != null)
            {
                // The previous selection is cleared first, so only the found row ends up selected
                // and active.
                mGridProtokoll.Selected.Rows.Clear();
                mGridProtokoll.ActiveRow = lZeile;
                mGridProtokoll.Selected.Rows.Add(lZeile);
            }            
        }

        /// <summary>
        /// Liefert die Zeile aus dem Grid, oder null, wenn keine Zeile zum pObjekt gefunden wurde.
        /// </summary>
        /// <param name="pObjekt">IDatenobjekt</param>
        /// <returns>Zeile</returns>
        private Infragistics.Win.UltraWinGrid.UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt)
        {
            if (mGridProtokoll == null || pObjekt == null)
            {
                return null;
            }
            // Maps the object to its position in the binding list and then to the grid row bound
            // to that list index.
            int lZeilenIndex = this.mBindingSourceProtokoll.IndexOf(pObjekt);
            return mGridProtokoll.Rows.GetRowWithListIndex(lZeilenIndex, false);
        }
        
        /// <summary>
        /// Selektiert die pZeile im Grid.
        /// </summary>
        /// <param name="pZeile">Zu selektierende Grid-Zeile.</param>
        private void SelektiereZeile(Infragistics.Win.UltraWinGrid.UltraGridRow pZeile)
        {
            if (pZeile != null)            
            {
                mGridProtokoll.Selected.Rows.Clear();
                mGridProtokoll.ActiveRow = pZeile;
                mGridProtokoll.Selected.Rows.Add(pZeile);
            }            
        }

        /// <summary>
        /// Liefert die Instanz des selektierten Eintrags im Grid zurück, oder null, falls kein Eintrag, oder eine Gruppenzeile selektiert ist.
        /// </summary>
        /// <typeparam name="T">Klasse von der Artikel abgeleitet ist.</typeparam>
        /// <returns></returns>
        private T LiefereSelektiertenEintrag<T>() where T : class
        {
            // Returns null when there is no grid, no active row, or an active group-by row,
            // because such a row carries no list object.
            if (mGridProtokoll == null)
            {
                return null;
            }
            if (mGridProtokoll.ActiveRow == null)
            {
                return null;
            }
            if (mGridProtokoll.ActiveRow.IsGroupByRow)
            {
                return null;
            }
            // The as cast returns null when the active row's object is not of type T.
            return mGridProtokoll.ActiveRow.ListObject as T;
        }

        /// <summary>
        /// Resets the row appearance and puts an icon into the unbound column: the info icon for
        /// Information entries and the delete icon for Fehler entries. Hidden rows, and rows whose
        /// object is not a log entry, get no icon.
        /// </summary>
        private void mGridLogEinträge_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.Appearance.Reset();

            Protokoll.Eintrag lEintrag = e.Row.ListObject as Protokoll.Eintrag;
            if (lEintrag == null || e.Row.Hidden)
            {
                return;
            }

            switch (lEintrag.Typ)
            {
                case Protokoll.Eintrag.EintragsArt.Information:
                    e.Row.Cells["UnboundColumnIcon"].Value = Properties.Resources.info_16;
                    break;
                case Protokoll.Eintrag.EintragsArt.Fehler:
                    e.Row.Cells["UnboundColumnIcon"].Value = Properties.Resources.löschen_16;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Disposes the designer container, and with it the binding source and the tooltip, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The log grid is bound to mBindingSourceProtokoll, and only
        /// the Text column and an unbound image column are visible. The binding source starts typed
        /// as Protokoll.Eintrag. Both combos show DisplayMember and return Instanz. The property
        /// grid sorts alphabetically. The button Click, grid InitializeRow and tab
        /// SelectedTabChanged handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Eintrag", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Typ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5000_EVMENO_CS2_Import_Export));
            this.mUltraTabPageControlImportExport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridProtokoll = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceProtokoll = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraGroupBoxAktionen = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxExport = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboBoxMonat = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.label6 = new System.Windows.Forms.Label();
            this.mComboBoxJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.label5 = new System.Windows.Forms.Label();
            this.mUltraButtonExportieren = new Infragistics.Win.Misc.UltraButton();
            this.mUltraGroupBoxImport = new Infragistics.Win.Misc.UltraGroupBox();
            this.mDateTimePickerStichtagStoppdatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.mDateTimePickerStichtagStartdatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.mUltraButtonImportieren = new Infragistics.Win.Misc.UltraButton();
            this.mUltraCheckEditorTestlauf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mUltraGroupBoxInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabPageControlKonfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.mUltraTabPageControlImportExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxAktionen)).BeginInit();
            this.mUltraGroupBoxAktionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxExport)).BeginInit();
            this.mUltraGroupBoxExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxImport)).BeginInit();
            this.mUltraGroupBoxImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerStichtagStoppdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerStichtagStartdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorTestlauf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).BeginInit();
            this.mUltraTabPageControlKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlImportExport
            // 
            this.mUltraTabPageControlImportExport.Controls.Add(this.mGridProtokoll);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxAktionen);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxInfo);
            this.mUltraTabPageControlImportExport.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlImportExport.Name = "mUltraTabPageControlImportExport";
            this.mUltraTabPageControlImportExport.Size = new System.Drawing.Size(789, 358);
            // 
            // mGridProtokoll
            // 
            this.mGridProtokoll.DataSource = this.mBindingSourceProtokoll;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridProtokoll.DisplayLayout.Appearance = appearance1;
            this.mGridProtokoll.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Beschreibung";
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 600;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn8.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn8.Header.Caption = "";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.MaxWidth = 20;
            ultraGridColumn8.MinWidth = 15;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn8.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand1.Expandable = false;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance2.FontData.BoldAsString = "True";
            appearance2.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridBand1.Header.Caption = "Protokoll";
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridProtokoll.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridProtokoll.DisplayLayout.InterBandSpacing = 10;
            this.mGridProtokoll.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridProtokoll.DisplayLayout.MaxBandDepth = 1;
            this.mGridProtokoll.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridProtokoll.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridProtokoll.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridProtokoll.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance3.BackColor = System.Drawing.Color.DarkGray;
            this.mGridProtokoll.DisplayLayout.Override.AddRowAppearance = appearance3;
            this.mGridProtokoll.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridProtokoll.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridProtokoll.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProtokoll.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProtokoll.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.mGridProtokoll.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.EditCellAppearance = appearance5;
            this.mGridProtokoll.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridProtokoll.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridProtokoll.DisplayLayout.Override.FilterRowAppearance = appearance6;
            this.mGridProtokoll.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridProtokoll.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.mGridProtokoll.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridProtokoll.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance10.BackColor = System.Drawing.Color.LightGray;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.mGridProtokoll.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.mGridProtokoll.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridProtokoll.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridProtokoll.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridProtokoll.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridProtokoll.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridProtokoll.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridProtokoll.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridProtokoll.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridProtokoll.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridProtokoll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridProtokoll.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridProtokoll.Location = new System.Drawing.Point(0, 149);
            this.mGridProtokoll.Name = "mGridProtokoll";
            this.mGridProtokoll.Size = new System.Drawing.Size(789, 209);
            this.mGridProtokoll.TabIndex = 3;
            this.mGridProtokoll.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridLogEinträge_InitializeRow);
            // 
            // mBindingSourceProtokoll
            // 
            this.mBindingSourceProtokoll.DataSource = typeof(Protokoll.Eintrag);
            // 
            // mUltraGroupBoxAktionen
            // 
            this.mUltraGroupBoxAktionen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxAktionen.Controls.Add(this.mUltraGroupBoxExport);
            this.mUltraGroupBoxAktionen.Controls.Add(this.mUltraGroupBoxImport);
            this.mUltraGroupBoxAktionen.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxAktionen.Location = new System.Drawing.Point(0, 10);
            this.mUltraGroupBoxAktionen.Name = "mUltraGroupBoxAktionen";
            this.mUltraGroupBoxAktionen.Size = new System.Drawing.Size(789, 139);
            this.mUltraGroupBoxAktionen.TabIndex = 0;
            // 
            // mUltraGroupBoxExport
            // 
            this.mUltraGroupBoxExport.Controls.Add(this.mComboBoxMonat);
            this.mUltraGroupBoxExport.Controls.Add(this.label6);
            this.mUltraGroupBoxExport.Controls.Add(this.mComboBoxJahr);
            this.mUltraGroupBoxExport.Controls.Add(this.label5);
            this.mUltraGroupBoxExport.Controls.Add(this.mUltraButtonExportieren);
            this.mUltraGroupBoxExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraGroupBoxExport.Location = new System.Drawing.Point(363, 0);
            this.mUltraGroupBoxExport.Name = "mUltraGroupBoxExport";
            this.mUltraGroupBoxExport.Size = new System.Drawing.Size(426, 139);
            this.mUltraGroupBoxExport.TabIndex = 4;
            this.mUltraGroupBoxExport.Text = "Export";
            // 
            // mComboBoxMonat
            // 
            this.mComboBoxMonat._Daten = typeof(IListenObjekt);
            this.mComboBoxMonat._TextNullEintrag = null;
            this.mComboBoxMonat.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxMonat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxMonat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxMonat.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.MinWidth = 152;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.mComboBoxMonat.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxMonat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxMonat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxMonat.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxMonat.DisplayMember = "DisplayMember";
            this.mComboBoxMonat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxMonat.DroppedDown = false;
            this.mComboBoxMonat.FormattingEnabled = false;
            this.mComboBoxMonat.LimitToList = true;
            this.mComboBoxMonat.Location = new System.Drawing.Point(23, 45);
            this.mComboBoxMonat.Name = "mComboBoxMonat";
            this.mComboBoxMonat.SelectedIndex = -1;
            this.mComboBoxMonat.SelectedItem = null;
            this.mComboBoxMonat.SelectedValue = null;
            this.mComboBoxMonat.Size = new System.Drawing.Size(152, 22);
            this.mComboBoxMonat.TabIndex = 11;
            this.mComboBoxMonat.ValueMember = "Instanz";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(193, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Jahr:";
            // 
            // mComboBoxJahr
            // 
            this.mComboBoxJahr._Daten = typeof(IListenObjekt);
            this.mComboBoxJahr._TextNullEintrag = null;
            this.mComboBoxJahr.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxJahr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxJahr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxJahr.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.MinWidth = 80;
            ultraGridColumn13.Width = 80;
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.mComboBoxJahr.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxJahr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxJahr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxJahr.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxJahr.DisplayMember = "DisplayMember";
            this.mComboBoxJahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxJahr.DroppedDown = false;
            this.mComboBoxJahr.FormattingEnabled = false;
            this.mComboBoxJahr.LimitToList = true;
            this.mComboBoxJahr.Location = new System.Drawing.Point(196, 45);
            this.mComboBoxJahr.Name = "mComboBoxJahr";
            this.mComboBoxJahr.SelectedIndex = -1;
            this.mComboBoxJahr.SelectedItem = null;
            this.mComboBoxJahr.SelectedValue = null;
            this.mComboBoxJahr.Size = new System.Drawing.Size(80, 22);
            this.mComboBoxJahr.TabIndex = 9;
            this.mComboBoxJahr.ValueMember = "Instanz";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(20, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "Monat:";
            // 
            // mUltraButtonExportieren
            // 
            appearance11.Image = Properties.Resources.Forward_Orange;
            this.mUltraButtonExportieren.Appearance = appearance11;
            this.mUltraButtonExportieren.Location = new System.Drawing.Point(23, 73);
            this.mUltraButtonExportieren.Name = "mUltraButtonExportieren";
            this.mUltraButtonExportieren.Size = new System.Drawing.Size(152, 35);
            this.mUltraButtonExportieren.TabIndex = 1;
            this.mUltraButtonExportieren.Text = "Daten exportieren";
            this.mUltraButtonExportieren.Click += new System.EventHandler(this.mUltraButtonExportieren_Click);
            // 
            // mUltraGroupBoxImport
            // 
            this.mUltraGroupBoxImport.Controls.Add(this.mDateTimePickerStichtagStoppdatum);
            this.mUltraGroupBoxImport.Controls.Add(this.label4);
            this.mUltraGroupBoxImport.Controls.Add(this.mDateTimePickerStichtagStartdatum);
            this.mUltraGroupBoxImport.Controls.Add(this.label3);
            this.mUltraGroupBoxImport.Controls.Add(this.mUltraButtonImportieren);
            this.mUltraGroupBoxImport.Controls.Add(this.mUltraCheckEditorTestlauf);
            this.mUltraGroupBoxImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.mUltraGroupBoxImport.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxImport.Name = "mUltraGroupBoxImport";
            this.mUltraGroupBoxImport.Size = new System.Drawing.Size(363, 139);
            this.mUltraGroupBoxImport.TabIndex = 3;
            this.mUltraGroupBoxImport.Text = "Import";
            // 
            // mDateTimePickerStichtagStoppdatum
            // 
            this.mDateTimePickerStichtagStoppdatum.FormatString = "ddd, dd.MM.yyyy";
            this.mDateTimePickerStichtagStoppdatum.Location = new System.Drawing.Point(162, 46);
            this.mDateTimePickerStichtagStoppdatum.Name = "mDateTimePickerStichtagStoppdatum";
            this.mDateTimePickerStichtagStoppdatum.Nullable = false;
            this.mDateTimePickerStichtagStoppdatum.Size = new System.Drawing.Size(120, 21);
            this.mDateTimePickerStichtagStoppdatum.TabIndex = 87;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(162, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 86;
            this.label4.Text = "Stichtag Stoppdatum:";
            // 
            // mDateTimePickerStichtagStartdatum
            // 
            this.mDateTimePickerStichtagStartdatum.FormatString = "ddd, dd.MM.yyyy";
            this.mDateTimePickerStichtagStartdatum.Location = new System.Drawing.Point(20, 45);
            this.mDateTimePickerStichtagStartdatum.Name = "mDateTimePickerStichtagStartdatum";
            this.mDateTimePickerStichtagStartdatum.Nullable = false;
            this.mDateTimePickerStichtagStartdatum.Size = new System.Drawing.Size(120, 21);
            this.mDateTimePickerStichtagStartdatum.TabIndex = 85;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(20, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Stichtag Startdatum:";
            // 
            // mUltraButtonImportieren
            // 
            appearance12.Image = Properties.Resources.Back_Orange;
            this.mUltraButtonImportieren.Appearance = appearance12;
            this.mUltraButtonImportieren.Location = new System.Drawing.Point(20, 73);
            this.mUltraButtonImportieren.Name = "mUltraButtonImportieren";
            this.mUltraButtonImportieren.Size = new System.Drawing.Size(152, 35);
            this.mUltraButtonImportieren.TabIndex = 0;
            this.mUltraButtonImportieren.Text = "Daten importieren";
            this.mUltraButtonImportieren.Click += new System.EventHandler(this.mUltraButtonImportieren_Click);
            // 
            // mUltraCheckEditorTestlauf
            // 
            this.mUltraCheckEditorTestlauf.Location = new System.Drawing.Point(20, 108);
            this.mUltraCheckEditorTestlauf.Name = "mUltraCheckEditorTestlauf";
            this.mUltraCheckEditorTestlauf.Size = new System.Drawing.Size(152, 20);
            this.mUltraCheckEditorTestlauf.TabIndex = 2;
            this.mUltraCheckEditorTestlauf.Text = "Nur Testlauf durchführen";
            this.toolTip1.SetToolTip(this.mUltraCheckEditorTestlauf, "Es wird nur ein Testlauf durchgeführt.\r\nEs werden keine Änderungen an den Daten durchgeführt.");
            // 
            // mUltraGroupBoxInfo
            // 
            this.mUltraGroupBoxInfo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxInfo.Name = "mUltraGroupBoxInfo";
            this.mUltraGroupBoxInfo.Size = new System.Drawing.Size(789, 10);
            this.mUltraGroupBoxInfo.TabIndex = 4;
            // 
            // mUltraTabPageControlKonfiguration
            // 
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mPropertyGridKonfiguration);
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.ultraGroupBox1);
            this.mUltraTabPageControlKonfiguration.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlKonfiguration.Name = "mUltraTabPageControlKonfiguration";
            this.mUltraTabPageControlKonfiguration.Size = new System.Drawing.Size(789, 358);
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            this.mPropertyGridKonfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGridKonfiguration.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 74);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(789, 284);
            this.mPropertyGridKonfiguration.TabIndex = 5;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.pictureBox2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(789, 74);
            this.ultraGroupBox1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(42, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(727, 40);
            this.label2.TabIndex = 6;
            this.label2.Text = "Definieren Sie die Dateipfade und weisen Sie jedem Amtskürzel eine Datenbankverbindung zu. Die Änderungen an der Konfiguration werden erst gespeichert, wenn Sie ins Register 'Import/Export' wechseln!";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.info_16;
            this.pictureBox2.Location = new System.Drawing.Point(20, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlImportExport);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlKonfiguration);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 108);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(793, 384);
            this.mUltraTabControl.TabIndex = 0;
            appearance13.Image = Properties.Resources.Forward_Orange;
            ultraTab1.Appearance = appearance13;
            ultraTab1.TabPage = this.mUltraTabPageControlImportExport;
            ultraTab1.Text = "Import/Export";
            appearance14.Image = Properties.Resources.stammdaten_16;
            ultraTab2.Appearance = appearance14;
            ultraTab2.TabPage = this.mUltraTabPageControlKonfiguration;
            ultraTab2.Text = "Konfiguration";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(789, 358);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(793, 108);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(133, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(545, 83);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Kosten- Leistungsrechnung";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(114, 83);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // P5000_EVMENO_CS2_Import_Export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(793, 492);
            this.Controls.Add(this.mUltraTabControl);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5000_EVMENO_CS2_Import_Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beispielamt - Kosten- Leistungsrechnung";
            this.mUltraTabPageControlImportExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxAktionen)).EndInit();
            this.mUltraGroupBoxAktionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxExport)).EndInit();
            this.mUltraGroupBoxExport.ResumeLayout(false);
            this.mUltraGroupBoxExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxImport)).EndInit();
            this.mUltraGroupBoxImport.ResumeLayout(false);
            this.mUltraGroupBoxImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerStichtagStoppdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerStichtagStartdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorTestlauf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).EndInit();
            this.mUltraTabPageControlKonfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>Klasse für den Import der Daten aus der CS2-Datei.</summary>
        private class Import
        {
            /// <summary>
            /// Positions of the five fields in each input line and in the DataTable built from it.
            /// LeseCsvDatenEin and every row access depend on this order.
            /// </summary>
            private enum SpaltenIndex
            {
                Nummer,
                KostenstelleKostenträger,
                Amtskürzel,
                DatumVon,
                DatumBis
            }

            #region Member
            /// <summary>
            /// Supplies the two file names and the list of Ämter whose databases Importiere
            /// updates.
            /// </summary>
            private Konfiguration mKonfiguration;
            /// <summary>
            /// Helper for CS2 date length, validation, parsing and the activity check.
            /// </summary>
            private CS2Adapter mCS2Adapter;
            /// <summary>
            /// Reference dates that each record's start and stop dates are compared with to decide
            /// whether the record counts as active.
            /// </summary>
            private DateTime mStichtagVon;
            private DateTime mStichtagBis;
            /// <summary>
            /// When true, Importiere still reads and counts, but it neither deactivates, adds,
            /// updates, saves nor changes project states.
            /// </summary>
            private bool mIstTestlauf;
            #endregion

            #region Konstruktor
            public Import(Konfiguration pKonfiguration, DateTime pStichtagVon, DateTime pStichtagBis, bool pIstTestlauf)
            {
                mKonfiguration = pKonfiguration;
                mStichtagVon = pStichtagVon;
                mStichtagBis = pStichtagBis;
                mIstTestlauf = pIstTestlauf;
                // A new adapter per import.
                mCS2Adapter = new CS2Adapter();

                // All counters start at zero, and Importiere sums them over every Amt.
                this.NeueKostenstellen = this.InaktiveKostenstellen = this.GeänderteKostenstellen = this.NeueKostenträger = this.InaktiveKostenträger = this.GeänderteKostenträger = this.GeänderteProjekte = 0;
            }
            #endregion

            /// <summary>
            /// Active file records of cost centers whose number has no match in their Amt's
            /// database.
            /// </summary>
            public int NeueKostenstellen
            {
                get;
                private set;
            }
            /// <summary>
            /// Active cost-center records whose number already exists; in a real run their name is
            /// overwritten and they are set active.
            /// </summary>
            public int GeänderteKostenstellen
            {
                get;
                private set;
            }
            /// <summary>
            /// Cost-center records outside the reference dates. In a real run their database rows,
            /// if any, stay deactivated.
            /// </summary>
            public int InaktiveKostenstellen
            {
                get;
                private set;
            }
            /// <summary>
            /// Counterpart of NeueKostenstellen for cost units.
            /// </summary>
            public int NeueKostenträger
            {
                get;
                private set;
            }
            /// <summary>
            /// Counterpart of GeänderteKostenstellen for cost units.
            /// </summary>
            public int GeänderteKostenträger
            {
                get;
                private set;
            }
            /// <summary>
            /// Counterpart of InaktiveKostenstellen for cost units.
            /// </summary>
            public int InaktiveKostenträger
            {
                get;
                private set;
            }
            /// <summary>
            /// Projects linked to an inactive cost unit whose state is not Abgeschlossen, counted
            /// per Amt after the save and summed.
            /// </summary>
            public int GeänderteProjekte
            {
                get;
                private set;
            }


            #region Import

            #region Datenvorbereitungen


            /// <summary>Liest die Kostenstellen-Datei in eine Datentabelle ein und liefert diese zurück.</summary>
            public DataTable LeseKostenstellenEin()
            {
                try
                {
                    // Wraps any read or parse error in a message that names the cost center file,
                    // keeping the original as inner exception.
                    return LeseCsvDatenEin(mKonfiguration.DateinameKostenstellen);
                }
                catch (Exception lException)
                {
                    throw new Exception(string.Format("Beim Einlesen der Kostenstellen ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
                }
            }

            /// <summary>Liest die Kostenträger-Datei in eine Datentabelle ein und liefert diese zurück.</summary>
            public DataTable LeseKostenträgerEin()
            {
                try
                {
                    // Same as LeseKostenstellenEin, but for the cost unit file and with a matching
                    // message.
                    return LeseCsvDatenEin(mKonfiguration.DateinameKostenträger);
                }
                catch (Exception lException)
                {
                    throw new Exception(string.Format("Beim Einlesen der Kostenträger ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
                }
            }

            /// <summary>Bereinigt fehlerhaft Daten aus der Datentabelle.</summary>
            public void BereinigeEingeleseneDaten(ref DataTable pDaten)
            {
                // A null table is accepted and left unchanged.
                if (pDaten == null)
                {
                    return;
                }

                foreach (DataRow lDatenZeile in pDaten.Rows)
                {
                    // Von und Bis-Datum korrigieren in Fällen wie "2008-06-01-02", wo entsprechend zuviele Zeichen sind
                    string lDatum = lDatenZeile[(int)SpaltenIndex.DatumVon].ToString();
                    // Shortens only non-blank values longer than the 10-character CS2 date to
                    // their first 10 characters. Shorter values are left for PrüfeEingeleseneDaten
                    // to reject.
                    if (!string.IsNullOrWhiteSpace(lDatum) && lDatum.Length > mCS2Adapter.LängeCS2Datumsformat)
                    {
                        lDatenZeile[(int)SpaltenIndex.DatumVon] = lDatum.Substring(0, mCS2Adapter.LängeCS2Datumsformat);
                    }
                    lDatum = lDatenZeile[(int)SpaltenIndex.DatumBis].ToString();
                    // The stop date gets the same trimming as the start date.
                    if (!string.IsNullOrWhiteSpace(lDatum) && lDatum.Length > mCS2Adapter.LängeCS2Datumsformat)
                    {
                        lDatenZeile[(int)SpaltenIndex.DatumBis] = lDatum.Substring(0, mCS2Adapter.LängeCS2Datumsformat);
                    }
                }
            }

            /// <summary>Prüft Pflichteingabe und Längenrestriktionen</summary>
            public void PrüfeEingeleseneDaten(DataTable pDaten)
            {
                // A null table is skipped. Rows are checked in file order, and the first failing
                // row throws with its 1-based row number. Because the file has no header line,
                // that number equals the line number in the file.
                if (pDaten == null)
                {
                    return;
                }
                int lZeilenNr = 1;
                foreach (DataRow lDatenZeile in pDaten.Rows)
                {
                    // Nummer
                    if (lDatenZeile[(int)SpaltenIndex.Nummer] == DBNull.Value)
                    {
                        throw new Exception(string.Format("Die Nummer in der Zeile {0} ist undefiniert!", lZeilenNr));
                    }
                    // The name field must be between 1 and 100 characters long after trimming.
                    if (lDatenZeile[(int)SpaltenIndex.KostenstelleKostenträger] == DBNull.Value || lDatenZeile[(int)SpaltenIndex.KostenstelleKostenträger].ToString().Trim().Length < 1 || lDatenZeile[(int)SpaltenIndex.KostenstelleKostenträger].ToString().Trim().Length > 100)
                    {
                        throw new Exception(string.Format("Die Amtsbezeichnung in der Zeile {0} ist nicht zwischen 1 und 100 Zeichen lang!", lZeilenNr));
                    }
                    // The Amtskürzel must not be blank after trimming;
                    // PrüfeDatenbankverbindungenZuAmtskürzeln later checks that it matches a
                    // configured Amt.
                    if (lDatenZeile[(int)SpaltenIndex.Amtskürzel] == DBNull.Value || lDatenZeile[(int)SpaltenIndex.Amtskürzel].ToString().Trim().Length == 0)
                    {
                        throw new Exception(string.Format("Das Amtskürzel in der Zeile {0} ist nicht definiert!", lZeilenNr));
                    }
                    // IstDatumImCS2Format also accepts the two open-ended sentinel values, which
                    // BildeDatum later turns into null.
                    if (!mCS2Adapter.IstDatumImCS2Format(lDatenZeile[(int)SpaltenIndex.DatumVon].ToString()))
                    {
                        throw new Exception(string.Format("Das 'Datum Von' in der Zeile {0} ist ungültig!", lZeilenNr));
                    }
                    if (!mCS2Adapter.IstDatumImCS2Format(lDatenZeile[(int)SpaltenIndex.DatumBis].ToString()))
                    {
                        throw new Exception(string.Format("Das 'Datum Bis' in der Zeile {0} ist ungültig!", lZeilenNr));
                    }
                    lZeilenNr++;
                }
            }

            /// <summary>Bildet die Kostenstellen aus der Datentabelle.</summary>
            public List<Kostenstelle> BildeKostenstellen(DataTable pDaten)
            {
                // Expects a table that passed PrüfeEingeleseneDaten, because BildeDatum parses the
                // date substrings without checks. The constructor trims number, name and
                // Amtskürzel.
                List<Kostenstelle> lKostenstellen = new List<Kostenstelle>();

                foreach (DataRow lDatenZeile in pDaten.Rows)
                {
                    DateTime? lStartdatum = mCS2Adapter.BildeDatum(lDatenZeile[(int)SpaltenIndex.DatumVon].ToString());
                    DateTime? lStoppdatum = mCS2Adapter.BildeDatum(lDatenZeile[(int)SpaltenIndex.DatumBis].ToString());
                    Kostenstelle lKostenstelle = new Kostenstelle(lDatenZeile[(int)SpaltenIndex.Nummer].ToString(), lDatenZeile[(int)SpaltenIndex.KostenstelleKostenträger].ToString(), lDatenZeile[(int)SpaltenIndex.Amtskürzel].ToString(), lStartdatum, lStoppdatum);
                    lKostenstellen.Add(lKostenstelle);
                }

                return lKostenstellen;
            }

            /// <summary>Bildet die Kostenträger aus der Datentabelle.</summary>
            public List<Kostenträger> BildeKostenträger(DataTable pDaten)
            {
                // Same as BildeKostenstellen, but it produces cost units; the separate types let
                // Importiere keep the two lists apart.
                List<Kostenträger> lKostenträger = new List<Kostenträger>();

                foreach (DataRow lDatenZeile in pDaten.Rows)
                {
                    DateTime? lStartdatum = mCS2Adapter.BildeDatum(lDatenZeile[(int)SpaltenIndex.DatumVon].ToString());
                    DateTime? lStoppdatum = mCS2Adapter.BildeDatum(lDatenZeile[(int)SpaltenIndex.DatumBis].ToString());
                    Kostenträger lKostenträger1 = new Kostenträger(lDatenZeile[(int)SpaltenIndex.Nummer].ToString(), lDatenZeile[(int)SpaltenIndex.KostenstelleKostenträger].ToString(), lDatenZeile[(int)SpaltenIndex.Amtskürzel].ToString(), lStartdatum, lStoppdatum);
                    lKostenträger.Add(lKostenträger1);
                }

                return lKostenträger;
            }

            #endregion

            #region Datenimport

            /// <summary>Prüft, ob die Datenbankverbindungen zu den Amtskürzel definiert wurden. Wird bei fehlendem Amtskürzel eine Exception geworfen.</summary>
            public void PrüfeDatenbankverbindungenZuAmtskürzeln(List<KostenstelleKostenträger> pDaten)
            {
                // Compares the distinct, trimmed Amtskürzel of the records with the configured
                // Ämter by exact, case-sensitive string equality. The first one without a match
                // throws, and an empty list passes.
                List<String> lAmtskürzelListe = pDaten.Select(lAmt => lAmt.Amtskürzel).Distinct().ToList();
                foreach (string lAmtskürzel in lAmtskürzelListe)
                {
                    if (mKonfiguration.Ämter.FirstOrDefault(lAmt => lAmt.Amtskürzel == lAmtskürzel) == null)
                    {
                        throw new Exception(string.Format("Keine passende DB-Verbindung zum Amtskürzel '" + lAmtskürzel + "' gefunden!"));
                    }
                }
            }

            /// <summary>
            /// For each configured Amt, opens a separate context as the emergency administrator and
            /// loads all cost centers and cost units. In a real run every loaded record is set
            /// inactive first. The active file records of that Amt then add or reactivate entries
            /// by number. Changes are saved per Amt, and then projects on inactive cost units are
            /// counted and set to Abgeschlossen. If a later Amt fails, the Ämter processed before
            /// it are already saved.
            /// </summary>
            public void Importiere(List<Import.Kostenstelle> pKostenstellenCS2, List<Import.Kostenträger> pKostenträgerCS2)
            {
                try
                {
                    foreach (Amt lAmt in mKonfiguration.Ämter)
                    {
                        // The context is disposed at the end of each Amt, so no loaded objects or
                        // changes are shared between databases.
                        using (IKontext lKontext = KontextFactory.Neu(new AmtKontextParameter(lAmt), false))
                        {
                            // The imported changes run as the emergency user returned for
                            // Administrator.
                            lKontext.AngemeldeterBenutzer = BcMitarbeiter.LiefereNotfallBenutzer(lKontext, "Administrator");
                            List<TCostCenter> lKostenstellenDB = BcKostenstelle.Liefere(lKontext);
                            List<TCostUnit> lKostenträgerListeDB = BcKostenträger.Liefere(lKontext);
      
                            // Setze Kostenträger-/stellen für das Amt auf inaktiv
                            if (!mIstTestlauf)
                            {
                                // Deactivating before matching makes the file the complete list.
                                // Any database record that is not reactivated below stays inactive
                                // after the save.
                                lKostenstellenDB.ForEach(lKostenstelle => lKostenstelle.BActive = false);
                                lKostenträgerListeDB.ForEach(lKostenträger => lKostenträger.BActive = false);
                            }

                            // Importiere Kostenstellen zum Amt
                            foreach (Import.Kostenstelle lKostenstelleCS2zuAmt in pKostenstellenCS2.Where(lKostenstelle => lKostenstelle.Amtskürzel == lAmt.Amtskürzel).ToList())
                            {
                                // Records outside the reference dates are only counted. Together
                                // with the earlier deactivation, their database rows end up
                                // inactive.
                                if (mCS2Adapter.IstAktiveKST_KTR(lKostenstelleCS2zuAmt.Startdatum, lKostenstelleCS2zuAmt.Stoppdatum, mStichtagVon, mStichtagBis))
                                {
                                    // Matching uses the number only: the file value is trimmed,
                                    // but it is compared exactly with the stored value, and the
                                    // first match wins.
                                    TCostCenter lKostenstelleDB = (lKostenstellenDB.FirstOrDefault(lKostenstelle => lKostenstelle.StrCostCenterNo == lKostenstelleCS2zuAmt.Nummer));
                                    if (!mIstTestlauf)
                                    {
                                        if (lKostenstelleDB == null)
                                        {
                                            TCostCenter lNeueKostenstelle = new TCostCenter();
                                            // The new object is registered with the context's
                                            // store before its fields are set; the save further
                                            // down writes it.
                                            lKontext.Speicher.FügeHinzu<TCostCenter>(lNeueKostenstelle);
                                            lNeueKostenstelle.StrCostCenterNo = lKostenstelleCS2zuAmt.Nummer;
                                            lNeueKostenstelle.StrDesignation = lKostenstelleCS2zuAmt.Bezeichnung;
                                            lNeueKostenstelle.BActive = true;
                                        }
                                        else
                                        {
                                            lKostenstelleDB.StrCostCenterNo = lKostenstelleCS2zuAmt.Nummer;
                                            lKostenstelleDB.StrDesignation = lKostenstelleCS2zuAmt.Bezeichnung;
                                            lKostenstelleDB.BActive = true;
                                        }
                                    }

                                    // The counting runs in both modes, using the match found
                                    // above, so a test run reports what a real run would add or
                                    // change.
                                    if (lKostenstelleDB == null)
                                    {
                                        // Neue Kostenstelle
                                        this.NeueKostenstellen++;
                                    }
                                    else
                                    {
                                        // Bestehende Kostenstelle wird aktualisiert
                                        this.GeänderteKostenstellen++;
                                    }
                                }
                                else
                                {
                                    this.InaktiveKostenstellen++;
                                }
                            }

                            // Importiere Kostenträger zum Amt
                            foreach (Import.Kostenträger lKostenträgerCS2zuAmt in pKostenträgerCS2.Where(lKostenträger => lKostenträger.Amtskürzel == lAmt.Amtskürzel).ToList())
                            {
                                // Cost units use the same activity check, with the same reference
                                // dates, as cost centers.
                                if (mCS2Adapter.IstAktiveKST_KTR(lKostenträgerCS2zuAmt.Startdatum, lKostenträgerCS2zuAmt.Stoppdatum, mStichtagVon, mStichtagBis))
                                {
                                    // Cost units are matched by number, like cost centers, against
                                    // the units loaded from this Amt's database.
                                    TCostUnit lKostenträgerDB = (lKostenträgerListeDB.FirstOrDefault(lKostenträger => lKostenträger.StrCostUnitNo == lKostenträgerCS2zuAmt.Nummer));
                                    if (!mIstTestlauf)
                                    {
                                        if (lKostenträgerDB == null)
                                        {
                                            TCostUnit lNeuerKostenträger = new TCostUnit();
                                            lKontext.Speicher.FügeHinzu<TCostUnit>(lNeuerKostenträger);
                                            lNeuerKostenträger.StrCostUnitNo = lKostenträgerCS2zuAmt.Nummer;
                                            lNeuerKostenträger.StrDesignation = lKostenträgerCS2zuAmt.Bezeichnung;
                                            lNeuerKostenträger.BActive = true;
                                        }
                                        else
                                        {
                                            lKostenträgerDB.StrCostUnitNo = lKostenträgerCS2zuAmt.Nummer;
                                            lKostenträgerDB.StrDesignation = lKostenträgerCS2zuAmt.Bezeichnung;
                                            lKostenträgerDB.BActive = true;
                                        }
                                    }

                                    if (lKostenträgerDB == null)
                                    {
                                        // Neuer KT
                                        this.NeueKostenträger++;
                                    }
                                    else
                                    {
                                        // Bestehender KT wird aktualisiert
                                        this.GeänderteKostenträger++;
                                    }
                                }
                                else
                                {
                                    this.InaktiveKostenträger++;
                                }
                            }

                            // Only a real run saves, and only once per Amt, after all of that
                            // Amt's cost centers and cost units have been handled.
                            if (!mIstTestlauf)
                            {
                                lKontext.Speicher.Speichere(false);
                            }

                            // Setze Status der Projekte auf abgeschlossen
                            int lAnzahlErsetzteProjekte = LiefereAnzahlZuÄnderndeProjekte(lKontext);
                            this.GeänderteProjekte += lAnzahlErsetzteProjekte;
                            if (!mIstTestlauf)
                            {
                                // Runs after the save, so the SQL update sees the cost units
                                // deactivated above.
                                ÄndereProjektstatus(lKontext);
                            } 
                        }
                    }
                }
                catch (Exception lException)
                {
                    // Wraps the error, keeping the original as inner exception. Ämter handled
                    // earlier in the loop may already be saved at that point.
                    throw new Exception(string.Format("Beim Importieren der Daten ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
                }
            }

            /// <summary>
            /// Counts projects joined to an inactive cost unit whose state differs from
            /// Abgeschlossen. The state constant is formatted into the SQL as an integer, and an
            /// empty or null result yields 0.
            /// </summary>
            private int LiefereAnzahlZuÄnderndeProjekte(IKontext pKontext)
            {
                string lSQLStatement = "SELECT COUNT(*) AS Anzahl FROM tProjects p INNER JOIN tCostUnit cu ON cu.lCostUnitID=p.lCostUnitID WHERE (cu.bActive=0) AND (tinState <> {0})";
                lSQLStatement = string.Format(lSQLStatement, (int)ProjektStatus.Konstanten.Abgeschlossen);
                IDataReader lDaten = pKontext.Speicher.FühreBefehlAus(lSQLStatement, null);
                int lAnzahl = 0;
                if (lDaten.Read() && !lDaten.IsDBNull(0))
                {
                    lAnzahl = lDaten.GetInt32(0);
                }
                lDaten.Close();
                return lAnzahl;
            }

            /// <summary>
            /// Sets every project linked to an inactive cost unit to Abgeschlossen, including
            /// projects already in that state; the returned reader is closed at once.
            /// </summary>
            private void ÄndereProjektstatus(IKontext pKontext)
            {
                string lSQLStatement = "UPDATE tProjects SET tinState={0} FROM tProjects p INNER JOIN tCostUnit cu ON cu.lCostUnitID=p.lCostUnitID WHERE cu.bActive=0";
                lSQLStatement = string.Format(lSQLStatement, (int)ProjektStatus.Konstanten.Abgeschlossen);
                IDataReader lStatus = pKontext.Speicher.FühreBefehlAus(lSQLStatement, null);
                lStatus.Close();
            }

            #endregion

            /// <summary>Liest die Kostenstellen- oder Kostenträgerdatei in eine Datentabelle ein und liefert diese zurück.</summary>
            private DataTable LeseCsvDatenEin(string pDateiname)
            {
                // Bereite Datentabelle vor
                DataTable lCSVDatentabelle = new DataTable();
                // Columns are added in SpaltenIndex order and hold untyped values, so every access
                // goes by index and ToString.
                lCSVDatentabelle.Columns.Add("Nummer");
                lCSVDatentabelle.Columns.Add("KstKtr");
                lCSVDatentabelle.Columns.Add("Amtskuerzel");
                lCSVDatentabelle.Columns.Add("Startdatum");
                lCSVDatentabelle.Columns.Add("Enddatum");

                // Reads the file as ISO-8859-1, with semicolon as the only delimiter and quotes
                // taken as literal text.
                System.Text.Encoding lCSVKodierung = System.Text.Encoding.GetEncoding("ISO-8859-1");
                using (Microsoft.VisualBasic.FileIO.TextFieldParser lCSVDatei = new Microsoft.VisualBasic.FileIO.TextFieldParser(pDateiname, lCSVKodierung))
                {
                    // Daten splitten
                    lCSVDatei.SetDelimiters(new string[] { ";" });
                    lCSVDatei.HasFieldsEnclosedInQuotes = false;
                    while (!lCSVDatei.EndOfData)
                    {                        
                        // Every line is treated as a data row, so a header line would be read as
                        // data and fail validation. A line with fewer than five fields throws an
                        // index error, and extra fields are ignored.
                        string[] lDatenZeile = lCSVDatei.ReadFields();
                        DataRow lDatenZeileCSV = lCSVDatentabelle.NewRow();
                        lDatenZeileCSV[(int)SpaltenIndex.Nummer] = lDatenZeile[(int)SpaltenIndex.Nummer].ToString();
                        lDatenZeileCSV[(int)SpaltenIndex.KostenstelleKostenträger] = lDatenZeile[(int)SpaltenIndex.KostenstelleKostenträger].ToString();
                        lDatenZeileCSV[(int)SpaltenIndex.Amtskürzel] = lDatenZeile[(int)SpaltenIndex.Amtskürzel].ToString();
                        lDatenZeileCSV[(int)SpaltenIndex.DatumVon] = lDatenZeile[(int)SpaltenIndex.DatumVon].ToString();
                        lDatenZeileCSV[(int)SpaltenIndex.DatumBis] = lDatenZeile[(int)SpaltenIndex.DatumBis].ToString();
                        lCSVDatentabelle.Rows.Add(lDatenZeileCSV);
                    }
                }
                return lCSVDatentabelle;
            }
            #endregion

            #region Hilfsklassen
            /// <summary>Basisklasse für alle Strukturen, welche aus der CSV-Kostenstellen- oder Kostenträgerdatei gebildet werden.</summary>
            public abstract class KostenstelleKostenträger
            {
                /// <summary>Initialisiert die Instanz.</summary>
                public KostenstelleKostenträger(string pNummer, string pBezeichnung, string pAmtskürzel, DateTime? pStartdatum, DateTime? pStoppdatum)
                {
                    // Trimming here makes the number and Amtskürzel comparisons in Importiere and
                    // in the Amt check ignore spaces around the values in the file.
                    this.Nummer = pNummer.Trim();
                    this.Bezeichnung = pBezeichnung.Trim();
                    this.Amtskürzel = pAmtskürzel.Trim();
                    // A null start or stop date means the bound is open; it comes from the
                    // sentinel values in the file.
                    this.Startdatum = pStartdatum;
                    this.Stoppdatum = pStoppdatum;
                }

                #region Eigenschaften
                /// <summary>Liefert oder setzt die Nummer.</summary>
                public string Nummer { get; set; }
                /// <summary>Liefert oder setzt die Bezeichnung.</summary>
                public string Bezeichnung { get; set; }
                /// <summary>Liefert oder setzt das Amtskürzel.</summary>
                public string Amtskürzel { get; set; }
                /// <summary>Liefert oder setzt das Startdatum.</summary>
                public DateTime? Startdatum { get; set; }
                /// <summary>Liefert oder setzt das Stoppdatum.</summary>
                public DateTime? Stoppdatum { get; set; }
                #endregion
            }

            /// <summary>
            /// Subtype for cost-center records; it adds nothing to the base and exists so the two
            /// lists have distinct types.
            /// </summary>
            public class Kostenstelle : KostenstelleKostenträger
            {
                /// <summary>Initialisiert die Instanz.</summary>
                public Kostenstelle(string pNummer, string pBezeichnung, string pAmtskürzel, DateTime? pStartdatum, DateTime? pStoppdatum)
                    : base(pNummer, pBezeichnung, pAmtskürzel, pStartdatum, pStoppdatum)
                { }
            }

            /// <summary>
            /// Subtype for cost-unit records; like Kostenstelle, it only passes its arguments to
            /// the base constructor.
            /// </summary>
            public class Kostenträger : KostenstelleKostenträger
            {
                /// <summary>Initialisiert die Instanz.</summary>
                public Kostenträger(string pNummer, string pAmtsbezeichnung, string pAmtskürzel, DateTime? pStartdatum, DateTime? pStoppdatum)
                    : base(pNummer, pAmtsbezeichnung, pAmtskürzel, pStartdatum, pStoppdatum)
                { }
            }
            #endregion
        }

        /// <summary>Klasse für den Export der Zeiteinträge in das CS2-Format.</summary>
        private class Export
        {
            #region Member
            /// <summary>
            /// Supplies the list of Ämter to read from; the output file names are passed in
            /// separately by the form.
            /// </summary>
            private Konfiguration mKonfiguration;
            private CS2Adapter mCS2Adapter;
            /// <summary>
            /// Month and year selected in the dialog. They fix the date range read in
            /// BereiteDatenAuf and the month date in the CS2 prefix.
            /// </summary>
            private Datumsfunktionen.Monat mMonat;
            private Datumsfunktionen.Jahr mJahr;
            /// <summary>
            /// Bezugsgrösse: Stunden mit einer Nachkommastelle bei Export in CSV-Datei.
            /// </summary>
            private const string mBezugsgrösse = "PSTD";
            #endregion

            #region Konstruktor
            public Export(Konfiguration pKonfiguration, Monat pMonat, Jahr pJahr)
            {
                mKonfiguration = pKonfiguration;
                mMonat = pMonat;
                mJahr = pJahr;
                mCS2Adapter = new CS2Adapter();
                // Statistics start at zero and are summed over all Ämter in BereiteDatenAuf.
                this.ProjekteOhneKTR = this.ProjekteMitInaktivemKTR = this.MitarbeiterMitInaktiverKST = this.MitarbeiterOhneKST = 0;
            }
            #endregion

            #region Daten
            /// <summary>
            /// Employees with no cost center, summed over every Amt regardless of the month.
            /// </summary>
            public int MitarbeiterOhneKST
            {
                get;
                private set;
            }
            /// <summary>
            /// Employees whose cost center exists but is inactive, summed over every Amt.
            /// </summary>
            public int MitarbeiterMitInaktiverKST
            {
                get;
                private set;
            }
            /// <summary>
            /// Projects with no cost unit, summed over every Amt.
            /// </summary>
            public int ProjekteOhneKTR
            {
                get;
                private set;
            }
            /// <summary>
            /// Projects whose cost unit exists but is inactive, summed over every Amt.
            /// </summary>
            public int ProjekteMitInaktivemKTR
            {
                get;
                private set;
            }
            #endregion

            #region Aufbereitung
            /// <summary>
            /// Loads each Amt's time entries for the chosen month and drops entries whose employee
            /// lacks a cost center or whose project lacks a cost unit. The remaining entries are
            /// summed per cost center and cost unit pair. The results of all Ämter are merged by
            /// cost center number and then by cost unit number, so equal numbers from different
            /// databases add up. The four statistics are accumulated per Amt as well.
            /// </summary>
            internal List<Export.Daten> BereiteDatenAuf()
            {
                try
                {
                    DateTime lVon = new DateTime(mJahr.Jahreszahl, mMonat.Monatszahl, 1);
                    // Runs from day 1 to the day before the first of the next month. For example,
                    // month 4 gives days 1 to 30, and month 2 of a leap year gives days 1 to 29.
                    DateTime lBis = lVon.AddMonths(1).AddDays(-1);
                    // The year is padded to four digits and the month to two, joined by a dash;
                    // this label fills the JahrMonat column of every row.
                    string lJahrMonat = mJahr.Jahreszahl.ToString("0000") + "-" + mMonat.Monatszahl.ToString("00");
                    List<Export.Daten> lDaten = new List<Export.Daten>();
                    foreach (Amt lAmt in mKonfiguration.Ämter)
                    {
                        using (IKontext lKontext = KontextFactory.Neu(new AmtKontextParameter(lAmt), false))
                        {
                            lKontext.AngemeldeterBenutzer = BcMitarbeiter.LiefereNotfallBenutzer(lKontext, "Administrator");
                            // Each entry's LDuration is divided by 60 before the group sum. Groups
                            // are keyed by the cost center and cost unit objects, and their
                            // numbers become the fields of the result.
                            List<DatenGruppiertUndSummiert> lAggregierung = DatenbankAbfragen.LiefereZeiteinträge(lKontext, lVon, lBis)
                                    .Where(lZeiteintrag => lZeiteintrag.TEmployee.TCostCenter != null && lZeiteintrag.TProject.TCostUnit != null) // Filtere die Zeiteinträge, welche keine Kostenstelle oder keine Kostenträger zugewiesen haben
                                    .GroupBy(lZeiteintrag => new { lZeiteintrag.TEmployee.TCostCenter, lZeiteintrag.TProject.TCostUnit }) // Gruppiere nach Kostenstelle und -träger
                                    .Select(lGruppierteListe => new DatenGruppiertUndSummiert(lGruppierteListe.Key.TCostCenter.StrCostCenterNo, lGruppierteListe.Key.TCostUnit.StrCostUnitNo, lGruppierteListe.Sum(x => x.LDuration / 60))).ToList();
                            foreach (DatenGruppiertUndSummiert lDatenGruppiertUndSummiert in lAggregierung)
                            {
                                // Daten nach Kostenstelle aggregieren
                                Export.Daten lGeandertesDatenobjekt = lDaten.FirstOrDefault(x => x.KostenstellenNr == lDatenGruppiertUndSummiert.KostenstellenNr);
                                if (lGeandertesDatenobjekt == null)
                                {
                                    lGeandertesDatenobjekt = new Export.Daten(lJahrMonat, lDatenGruppiertUndSummiert.KostenstellenNr);
                                    lDaten.Add(lGeandertesDatenobjekt);
                                }

                                // Daten nach Kostenträger innerhalb der Kostenstelle aggregieren
                                Export.Kostenträger lGeändertesKostenträgerobjekt = lGeandertesDatenobjekt.KostenträgerListe.FirstOrDefault(x => x.Nummer == lDatenGruppiertUndSummiert.KostenträgerNr);
                                if (lGeändertesKostenträgerobjekt == null)
                                {
                                    lGeändertesKostenträgerobjekt = new Export.Kostenträger(lDatenGruppiertUndSummiert.KostenträgerNr);
                                    lGeandertesDatenobjekt.KostenträgerListe.Add(lGeändertesKostenträgerobjekt);
                                }
                                // The group duration is added to any existing value, so a cost
                                // unit found under the same cost center in several Ämter
                                // accumulates.
                                lGeändertesKostenträgerobjekt.DauerInMinuten += lDatenGruppiertUndSummiert.DauerInMinuten;
                            }

                            // Statistik berechnen
                            this.MitarbeiterOhneKST += DatenbankAbfragen.LiefereAnzahlMitarbeiterOhneKostenstelle(lKontext);
                            this.MitarbeiterMitInaktiverKST += DatenbankAbfragen.LiefereAnzahlMitarbeiterMitInaktiverKostenstelle(lKontext);
                            this.ProjekteOhneKTR += DatenbankAbfragen.LiefereAnzahlProjekteOhneKostenträger(lKontext);
                            this.ProjekteMitInaktivemKTR += DatenbankAbfragen.LiefereAnzahlProjekteMitInaktivemKostenträger(lKontext);
                        }
                    }
                    return lDaten;
                }
                catch (Exception lException)
                {
                    throw new Exception(string.Format("Beim Aufbereiten der Daten ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
                }
            }

            /// <summary>
            /// One cost center and cost unit pair, with its summed duration, from a single Amt.
            /// </summary>
            public class DatenGruppiertUndSummiert
            {
                /// <summary>Initialisiert die Instanz.</summary>
                public DatenGruppiertUndSummiert(string pKostenstellenNr, string pKostenträgerNr, long pDauerInMinuten)
                {
                    this.KostenstellenNr = pKostenstellenNr;
                    this.KostenträgerNr = pKostenträgerNr;
                    this.DauerInMinuten = pDauerInMinuten;
                }

                #region Eigenschaften
                public string KostenstellenNr { get; set; }
                public string KostenträgerNr { get; set; }
                public long DauerInMinuten { get; set; }
                #endregion
            }

            /// <summary>
            /// One output row: a month label and cost center number, plus that cost center's cost
            /// units in insertion order.
            /// </summary>
            public class Daten
            {
                private List<Kostenträger> mKostenträger;
                /// <summary>Initialisiert die Instanz.</summary>
                public Daten(string pJahrMonat, string pKostenstellenNr)
                {
                    mKostenträger = new List<Kostenträger>();
                    this.JahrMonat = pJahrMonat;
                    this.KostenstellenNr = pKostenstellenNr;
                }

                #region Eigenschaften
                public string JahrMonat { get; private set; }
                public string KostenstellenNr { get; private set; }
                public List<Kostenträger> KostenträgerListe
                {
                    get
                    {
                        return mKostenträger;
                    }
                }
                #endregion
            }

            /// <summary>
            /// Cost unit number with accumulated minutes; the one-argument constructor starts at
            /// zero for aggregation.
            /// </summary>
            public class Kostenträger
            {
                /// <summary>Initialisiert die Instanz.</summary>
                public Kostenträger(string pNummer) : this(pNummer, 0)
                { }

                /// <summary>Initialisiert die Instanz.</summary>
                public Kostenträger(string pNummer, long pDauerInMinuten)
                {
                    this.Nummer = pNummer;
                    this.DauerInMinuten = pDauerInMinuten;
                }

                #region Eigenschaften
                public string Nummer { get; private set; }
                public long DauerInMinuten { get; set; }
                #endregion
            }
            #endregion

            #region CSV Export
            /// <summary>
            /// Writes a matrix. The header holds JahrMonat, Bezugsgroesse, KST and then every cost
            /// unit number found in any row. Each data row holds the month, PSTD, the cost center
            /// number and one cell per header cost unit, left empty where that cost center has
            /// none. The file uses the system default encoding.
            /// </summary>
            public void ExportiereCSV(List<Daten> pDaten, string pDateiname)
            {
                try
                {
                    // Bilde Liste aller vorkommenden KTR
                    List<Kostenträger> lKostenträgerListe = BildeKostenträgerListe(pDaten);
                    char lTrennzeichen = ';';
                    using (StreamWriter lCSVDatei = new StreamWriter(pDateiname, false, System.Text.Encoding.Default))
                    {
                        lCSVDatei.Write("JahrMonat");
                        lCSVDatei.Write(lTrennzeichen);
                        lCSVDatei.Write("Bezugsgroesse");
                        lCSVDatei.Write(lTrennzeichen);
                        lCSVDatei.Write("KST");
                        foreach (Export.Kostenträger lKostenträger in lKostenträgerListe)
                        {
                            lCSVDatei.Write(lTrennzeichen);
                            lCSVDatei.Write(lKostenträger.Nummer);
                        }
                        lCSVDatei.Write(lCSVDatei.NewLine);

                        foreach (Export.Daten lExportDatensatz in pDaten)
                        {
                            lCSVDatei.Write(lExportDatensatz.JahrMonat);
                            lCSVDatei.Write(lTrennzeichen);
                            lCSVDatei.Write(mBezugsgrösse);
                            lCSVDatei.Write(lTrennzeichen);
                            lCSVDatei.Write(lExportDatensatz.KostenstellenNr);
                            foreach (Kostenträger lKostenträger in lKostenträgerListe)
                            {
                                lCSVDatei.Write(lTrennzeichen);
                                // Looks up the header's cost unit by number within this cost
                                // center; without a match only the delimiter is written.
                                Export.Kostenträger lExportKostenträger = lExportDatensatz.KostenträgerListe.FirstOrDefault(x => x.Nummer == lKostenträger.Nummer);
                                if (lExportKostenträger != null)
                                {
                                    // Minutes are multiplied by 60 before conversion, because the
                                    // converter takes seconds.
                                    double lDauerInIndustriestunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(lExportKostenträger.DauerInMinuten * 60);
                                    // The n2 format follows the current culture, so the decimal
                                    // mark and group separators depend on the machine's settings.
                                    string lDauerinindustrieStundenAlsString = lDauerInIndustriestunden.ToString("n2");
                                    lCSVDatei.Write(lDauerinindustrieStundenAlsString);
                                }
                            }
                            lCSVDatei.Write(lCSVDatei.NewLine);
                        }
                    }
                }
                catch (Exception lException)
                {
                    throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
                }
            }
            #endregion

            #region CC00040 Export
            /// <summary>
            /// Writes one 00 header record, then one 21 detail record for each cost unit of each
            /// cost center, numbered from 1 across the whole file. A 10 record comes before a 21
            /// record whenever its running-number part equals 1. Prefix and BelegNr are built once,
            /// so all records share the same timestamp.
            /// </summary>
            public void ExportiereCS2(List<Daten> pDaten, string pDateiname)
            {
                try
                {
                    string lBelegNr = mCS2Adapter.BildeBelegNr();
                    string lPräfix = mCS2Adapter.BildePräfix(mJahr, mMonat);
                    using (StreamWriter lCS2Datei = new StreamWriter(pDateiname, false, System.Text.Encoding.Default))
                    {
                        string lZeile = mCS2Adapter.Bilde00erSatz(lPräfix);
                        lCS2Datei.Write(lZeile);
                        lCS2Datei.Write(lCS2Datei.NewLine);

                        // Record counter across all cost centers; it keeps counting from one Daten
                        // item to the next instead of restarting.
                        long lDatensatzNr = 1;
                        foreach (Export.Daten lExportDatensatz in pDaten)
                        {
                            // Aufbereiten FolgeNr und lfdNr
                            string lBelegFolgeNr = string.Empty;
                            string lLaufendeNr = string.Empty;
                            foreach (Export.Kostenträger lKostenträger in lExportDatensatz.KostenträgerListe)
                            {
                                // For counter 1 this yields FolgeNr 000 and LaufendeNr 00001, so
                                // the first detail record is preceded by a 10 record.
                                mCS2Adapter.BildeFolgeNrUndLaufendeNr(lDatensatzNr, out lBelegFolgeNr, out lLaufendeNr);

                                // Parsed back to a number, so the check does not depend on the
                                // zero padding of the string.
                                if (Int64.Parse(lLaufendeNr) == 1)
                                {
                                    lZeile = mCS2Adapter.Bilde10erSatz(lPräfix, lBelegNr, lBelegFolgeNr);
                                    lCS2Datei.Write(lZeile);
                                    lCS2Datei.Write(lCS2Datei.NewLine);
                                }

                                double lDauerInIndustrieStunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(lKostenträger.DauerInMinuten * 60);

                                // Die Dauer wird auf 2 Kommastellen gerundet, damit die Zahl ensrpricht, die der Anwender im TimeSafe sieht!
                                lDauerInIndustrieStunden = Math.Round(lDauerInIndustrieStunden, 2);

                                // The rounded value goes to Bilde21erSatz, which scales it by 1000
                                // into the amount field, so 12.5 becomes 00000000000012500.
                                lZeile = mCS2Adapter.Bilde21erSatz(lPräfix, lBelegNr, lExportDatensatz.KostenstellenNr, lKostenträger.Nummer, lDauerInIndustrieStunden, lBelegFolgeNr, lLaufendeNr);
                                lCS2Datei.Write(lZeile);
                                lCS2Datei.Write(lCS2Datei.NewLine);
                                lDatensatzNr++;
                            }
                        }
                    }
                }
                catch (Exception lException)
                {
                    throw new Exception(string.Format("Beim Exportieren der Daten in eine CS2-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
                }
            }
            #endregion

            #region Hilfsmethoden
            private List<Kostenträger> BildeKostenträgerListe(List<Daten> pDaten)
            {
                // Flattens the cost units of all rows and keeps the first object per number.
                // GroupBy keeps groups in order of first occurrence, so the result follows the row
                // order.
                return pDaten.SelectMany(lExportDatensatz => lExportDatensatz.KostenträgerListe, (lExportDatensatz, lKostenträger) => lKostenträger).GroupBy(lKostenträger => lKostenträger.Nummer).Select(lGruppe => lGruppe.First()).ToList();
            }
            #endregion
        }

        /// <summary>Klasse für die Adaption zwischen den TimeSafe- und dein CS2-Daten.</summary>
        private class CS2Adapter
        {
            /// <summary>
            /// Only its length of 10 is used; it sets both the required and the trimmed length of
            /// date fields.
            /// </summary>
            private const string mDatumsformat = "YYYY-MM-DD";
            /// <summary>
            /// Sentinel values for an open start and an open stop; both pass validation and parse
            /// to null.
            /// </summary>
            private const string mKeinStartdatum = "0001-01-01";
            private const string mKeinStoppdatum = "9999-12-31";


            public CS2Adapter()
            {
            }

            /// <summary>Liefert die Länge des Datumsfeldes im CS2-Format.</summary>
            public int LängeCS2Datumsformat
            {
                get
                {
                    return mDatumsformat.Length;
                }
            }

            /// <summary>Prüft, ob das Datum dem CS2-Datumsformat 'YYYY-MM-DD' entspricht. Falls ja wird true zurück gegeben.</summary>
            public bool IstDatumImCS2Format(string pDatum)
            {
                // Requires exactly 10 characters, dashes at positions 4 and 7, and numeric year,
                // month and day parts. The parts are then round-tripped through BildeDatum and
                // must match the resulting date.
                if (string.IsNullOrEmpty(pDatum) || pDatum.Length != mDatumsformat.Length)
                {
                    return false;
                }
                // The sentinels are accepted before the dash and number checks.
                if (pDatum == mKeinStartdatum || pDatum == mKeinStoppdatum)
                {
                    return true;
                }
                if (pDatum.Substring(4, 1) != "-" || pDatum.Substring(7, 1) != "-")
                {
                    return false;
                }
                bool lBestanden = false;
                int lIntegerWert;

                // Prüfe ob die einzelnen Teile des Datums sich als Zahl parsen lassen
                string lJahrStr = pDatum.Substring(0, 4);
                string lMonatStr = pDatum.Substring(5, 2);
                string lTagStr = pDatum.Substring(8);
                bool lParseOkJahr = int.TryParse(lJahrStr, out lIntegerWert);
                bool lParseOkMonat = int.TryParse(lMonatStr, out lIntegerWert);
                bool lParseOkTag = int.TryParse(lTagStr, out lIntegerWert);
                if (lParseOkJahr && lParseOkMonat && lParseOkTag)
                {
                    // Comparing the parsed parts with the built date confirms that the text names
                    // exactly the day that BildeDatum produces from it.
                    DateTime? lDatum = this.BildeDatum(pDatum);   
                    bool lParseOkJahrkorrespondiertMitDatum = int.Parse(lJahrStr) == lDatum.Value.Year;
                    bool lParseOkMonatkorrespondiertMitDatum = int.Parse(lMonatStr) == lDatum.Value.Month;
                    bool lParseOkTagkorrespondiertMitDatum = int.Parse(lTagStr) == lDatum.Value.Day;
                    if (lParseOkJahrkorrespondiertMitDatum && lParseOkMonatkorrespondiertMitDatum && lParseOkTagkorrespondiertMitDatum)
                    {
                        // Das Datum im CS2 Format ist gültig
                        lBestanden = true;
                    }
                }
                return lBestanden;
            }

            /// <summary>Bildet das Datum aus dem CS2-Datumsformat 'YYYY-MM-DD'.</summary>
            public DateTime? BildeDatum(string pDatumImCS2Format)
            {
                // Either sentinel returns null, which IstAktiveKST_KTR treats as no bound.
                if (pDatumImCS2Format == mKeinStartdatum || pDatumImCS2Format == mKeinStoppdatum)
                {
                    return null;
                }
                // Takes characters 0 to 3 as year, 5 to 6 as month, and 8 onwards as day; the
                // input is expected to have passed IstDatumImCS2Format.
                int lJahr = int.Parse(pDatumImCS2Format.Substring(0, 4));
                int lMonat = int.Parse(pDatumImCS2Format.Substring(5, 2));
                int lTag = int.Parse(pDatumImCS2Format.Substring(8));
                return new DateTime(lJahr, lMonat, lTag);
            }

            /// <summary>Bildet das Datum aus dem CS2-Datumsformat 'YYYY-MM-DD'.</summary>
            public string BildeDatum(DateTime pDatum)
            {
                // Formats the date as four-digit year, two-digit month and two-digit day with
                // dashes, the reverse of the string overload.
                string lDatum = string.Format("{0}-{1}-{2}", pDatum.Year.ToString("0000"), pDatum.Month.ToString("00"), pDatum.Day.ToString("00"));
                return lDatum;
            }

            /// <summary>Prüft ob die KST/KTR innerhalb des Start- und Stoppdatums liegt.</summary>
            /// <param name="pStartdatum">Startdatum der Kostenstelle-/träger.</param>
            /// <param name="pStoppdatum">Stoppdatum der Kostenstelle-/träger.</param>
            /// <param name="pStichtagStartdatum">Startdatum des Stichtags.</param>
            /// <param name="pStichtagStoppdatum">Stoppdatum des Stichzags.</param>
            /// <returns></returns>
            public bool IstAktiveKST_KTR(DateTime? pStartdatum, DateTime? pStoppdatum, DateTime pStichtagStartdatum, DateTime pStichtagStoppdatum)
            { 
                // A record is active when it starts on or before the reference start and, if it
                // has a stop date, stops strictly after the reference stop; missing dates set no
                // limit. For example, a record that stops on the reference stop date itself is
                // inactive, and one that stops a day later is active.
                bool lIstInZeitPeriode = true;

                // Falls ein Startdatum vorhanden ist, muss das Startdatum kleiner/glich pStichtag sein
                if (pStartdatum.HasValue)
                {
                    lIstInZeitPeriode = pStartdatum.Value <= pStichtagStartdatum;
                }
                
                // Falls ein Stoppdatum vorhanden ist, muss das Stoppdatum grösser als der pStichtag sein.
                if (lIstInZeitPeriode && pStoppdatum.HasValue)
                {
                    lIstInZeitPeriode = pStoppdatum.Value > pStichtagStoppdatum;
                }
                return lIstInZeitPeriode;
            }
            
            /// <summary>Bilde die BELEGNR (Präfix zweiter Teil).</summary>
            public string BildeBelegNr()
            {
                // TS followed by year, month, day, hour and minute, two digits each, 12 characters
                // in all; runs in the same minute produce the same value.
                string lDatum = "TS" + DateTime.Today.ToString("yy") + DateTime.Today.ToString("MM") + DateTime.Today.ToString("dd") + DateTime.Now.ToString("HH") + DateTime.Now.ToString("mm");
                return lDatum;
            }

            /// <summary>
            /// Builds a 43-character prefix: a fixed 15-character literal, today's date (10), the
            /// time as HH:mm:ss (8), and the first day of the exported month (10). Bilde10erSatz
            /// reads the last 10 characters back as that month date.
            /// </summary>
            public string BildePräfix(Jahr pJahr, Monat pMonat)
            {
                string lAktuellesDatum = BildeDatum(DateTime.Today);
                string lAktuelleZeit = string.Format("{0}:{1}:{2}", DateTime.Now.ToString("HH"), DateTime.Now.ToString("mm"), DateTime.Now.ToString("ss"));
                DateTime lAuszuwertenderMonatJahr = new DateTime(pJahr.Jahreszahl, pMonat.Monatszahl, 1);
                string lAuszuwertenderMonatJahrsting = BildeDatum(lAuszuwertenderMonatJahr);

                // Das Präfix darf nicht länger als 80 Zeichen sein!!
                return "L01  TIME0801  " + lAktuellesDatum + lAktuelleZeit + lAuszuwertenderMonatJahrsting;
            }

            /// <summary>
            /// Splits the record counter into a three-digit FolgeNr, the counter divided by 100000,
            /// and a five-digit LaufendeNr, the counter minus FolgeNr times 99999. For counters 1
            /// to 99999 FolgeNr is 000 and LaufendeNr equals the counter; for example, 42 gives 000
            /// and 00042.
            /// </summary>
            public void BildeFolgeNrUndLaufendeNr(long pDatensatzNr, out string pFolgeNr, out string pLaufendeNr)
            {
                long lFolgeNr = pDatensatzNr / 100000;
                pFolgeNr = lFolgeNr.ToString("000");
                long lLaufndeNr = pDatensatzNr - lFolgeNr * 99999;
                pLaufendeNr = lLaufndeNr.ToString("00000");
            }

            /// <summary>
            /// Pads the prefix with spaces to column 68, writes the record type 00 at columns 68
            /// and 69, and pads to 100 characters; with the 43-character prefix that means 25 and
            /// 30 spaces. A prefix longer than 68 makes the space count negative, and the String
            /// constructor throws.
            /// </summary>
            public string Bilde00erSatz(string pPräfix)
            {
                StringBuilder lZeile = new StringBuilder();
                lZeile.Append(pPräfix);
                int lAnzahlLeerzeichenEinfüllen = 68 - pPräfix.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("00");
                lAnzahlLeerzeichenEinfüllen = 32 - "00".Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                return lZeile.ToString();
            }

            /// <summary>
            /// Builds a fixed-position record: prefix, BelegNr and FolgeNr padded to 68, type 10,
            /// then padding to 100. After that come VR, BelegNr, FolgeNr, today's date, 331, the
            /// month date from the prefix, I, and Zeiterfassung plus that date's year and month.
            /// Padding to 171 followed by 0 and TIM gives exactly 175 characters. With the usual
            /// lengths the text ends at column 162.
            /// </summary>
            public string Bilde10erSatz(string pPräfix, string pBelegNr, string pBelegFolgeNr)
            {
                StringBuilder lZeile = new StringBuilder();
                lZeile.Append(pPräfix);
                lZeile.Append(pBelegNr);
                lZeile.Append(pBelegFolgeNr);
                int lAnzahlLeerzeichenEinfüllen = 68 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("10");
                lAnzahlLeerzeichenEinfüllen = 100 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("VR");
                lZeile.Append(pBelegNr);
                lZeile.Append(pBelegFolgeNr);
                string lAktuellesDatum = BildeDatum(DateTime.Today);
                lZeile.Append(lAktuellesDatum);
                lZeile.Append("331");
                // The last 10 characters of the prefix are the month date that BildePräfix
                // appended; its first 7 characters are the year and month.
                string lPhasengenauKST = pPräfix.Substring(pPräfix.Length - 10);
                lZeile.Append(lPhasengenauKST);
                lZeile.Append("I");
                string lText = "Zeiterfassung " + lPhasengenauKST.Substring(0, 7);
                lZeile.Append(lText);
                lAnzahlLeerzeichenEinfüllen = 171 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("0");
                lZeile.Append("TIM");
                return lZeile.ToString().PadRight(175, ' ');
            }

            /// <summary>
            /// Fixed columns: prefix, BelegNr, FolgeNr and LaufendeNr (63 characters with the usual
            /// lengths) padded to 68, then type 21. The cost center number starts at 100, PSTD at
            /// 115, the sign at 124 with 17 digits after it, the cost unit number at 174 and P at
            /// 204, padded to 1000. The cost center number may have at most 15 characters and the
            /// cost unit number at most 30; longer values make a padding count negative and throw.
            /// </summary>
            public string Bilde21erSatz(string pPräfix, string pBelegNr, string pKostenstellenNr, string pKostenträgerNr, double pDauerInIndustrieMinuten, string pBelegFolgeNr, string pLaufendeNr)
            {
                StringBuilder lZeile = new StringBuilder();
                lZeile.Append(pPräfix);
                lZeile.Append(pBelegNr);
                lZeile.Append(pBelegFolgeNr);
                lZeile.Append(pLaufendeNr);
                int lAnzahlLeerzeichenEinfüllen = 68 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("21");
                lAnzahlLeerzeichenEinfüllen = 100 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append(pKostenstellenNr);
                lAnzahlLeerzeichenEinfüllen = 115 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("PSTD");
                lAnzahlLeerzeichenEinfüllen = 124 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                if (pDauerInIndustrieMinuten < 0)
                    lZeile.Append("-");
                else
                    lZeile.Append("+");
                // The absolute value is scaled by 1000 and formatted to 17 digits, which rounds
                // away any remaining fraction, while the sign goes into its own column; for
                // example, 7.25 becomes +00000000000007250.
                double lZeitInMillisekunden = pDauerInIndustrieMinuten * 1000;
                lZeitInMillisekunden = Math.Abs(lZeitInMillisekunden);
                string lDauerAlsString = lZeitInMillisekunden.ToString("00000000000000000");
                lZeile.Append(lDauerAlsString);

                lAnzahlLeerzeichenEinfüllen = 174 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append(pKostenträgerNr);
                lAnzahlLeerzeichenEinfüllen = 204 - lZeile.Length;
                lZeile.Append(new String(' ', lAnzahlLeerzeichenEinfüllen));
                lZeile.Append("P");
                return lZeile.ToString().PadRight(1000, ' ');
            }
        }

        /// <summary>Kontextparameter zur Initialisierung des Kontexts, um auf die Datenbank des individuellen Amts zuzugreifen.</summary>
        public class AmtKontextParameter : IKontextParameter
        {
            /// <summary>
            /// Stays null unless a caller sets it; the constructor fills only the connection
            /// string.
            /// </summary>
            private System.Nullable<int> mAngemeldeterBenutzerID;
            private string mConnectionString;

            /// <summary>Initialisiert die Instanz.</summary>
            public AmtKontextParameter(Amt pAmt)
            {
                // Copies the Amt's connection string, so later edits to that Amt do not change an
                // existing parameter object.
                this.ConnectionString = pAmt.ConnectionString;
            }


            #region IKontextParameter Mitglieder
            /// <summary>Liefert oder setzt die angemeldete Benutzer-ID.</summary>
            public System.Nullable<int> AngemeldeterBenutzerID
            {
                get
                {
                    return mAngemeldeterBenutzerID;
                }
                set
                {
                    mAngemeldeterBenutzerID = value;
                }
            }

            /// <summary>Liefert oder setzt den ConnectionString.</summary>
            public string ConnectionString
            {
                get
                {
                    return mConnectionString;
                }
                set
                {
                    mConnectionString = value;
                }
            }

            /// <summary>Liefert, ob ein .NET 4.8 Client verwendet wird.</summary>
            public bool IstNET48Client
            {
                get { return true; }
            }
            #endregion
        }

        /// <summary>Enthällt die Konfiguration des Imports/Exports.</summary>
        public class Konfiguration
        {
            /// <summary>
            /// The default import and export paths point to fixed file names in the directory of
            /// the executing assembly.
            /// </summary>
            private string mDateinameKostenstellen = Path.Combine(Path.GetDirectoryName((Assembly.GetExecutingAssembly().Location)), "KST_TIME.csv");
            private string mDateinameKostenträger = Path.Combine(Path.GetDirectoryName((Assembly.GetExecutingAssembly().Location)), "KTR_TIME.csv");
            private string mDateinameExportCS2 = Path.Combine(Path.GetDirectoryName((Assembly.GetExecutingAssembly().Location)), "CC000T40.asc");
            private string mDateinameExportCSV = Path.Combine(Path.GetDirectoryName((Assembly.GetExecutingAssembly().Location)), "CC000T40.csv");
            /// <summary>
            /// Each new instance starts with one Amt per connection known to the connection
            /// manager. All of them carry the placeholder Amtskürzel, which Prüfe rejects until the
            /// user assigns a real one.
            /// </summary>
            private List<Amt> mÄmter = LiefereVorhandeneVerbindungen();

            /// <summary>Initialisiert die Instanz</summary>
            public Konfiguration()
            { }

            /// <summary>Prüft, ob die einzelnen Einstellungen vorhanden sind. Falls nicht wird eine Ausnahme ausgelöst.</summary>
            /// <param name="pImport">Optionale Prüfung bei Import</param>
            public void Prüfe(bool pImport)
            {
                // Prüfe Einstellungen bei Import
                if (pImport)
                {
                    // The file checks run only for imports. Both names must be non-blank and point
                    // to existing files, checked in that order, with the cost center file first.
                    if (string.IsNullOrWhiteSpace(this.DateinameKostenstellen))
                    {
                        throw new Exception("Es ist keine Datei für den Import der Kostenstellen definiert!");
                    }

                    if (!File.Exists(this.DateinameKostenstellen))
                    {
                        throw new Exception(string.Format("Die Datei '{0}' für den Import der Kostenstellen existiert nicht!", this.DateinameKostenstellen));
                    }

                    if (string.IsNullOrWhiteSpace(this.DateinameKostenträger))
                    {
                        throw new Exception("Es ist keine Datei für den Import der Kostenträger definiert!");
                    }

                    if (!File.Exists(this.DateinameKostenträger))
                    {
                        throw new Exception(string.Format("Die Datei '{0}' für den Import der Kostenträger existiert nicht!", this.DateinameKostenträger));
                    }
                }

                // Prüfe DB-Verbindungen
                foreach (Amt lAmt in mÄmter)
                {
                    // Each Amt must have a real Amtskürzel and a reachable database, and the first
                    // failure throws. With an empty Ämter list this loop checks nothing.
                    if (lAmt.Amtskürzel == Amt.mStandardAmtskürzel)
                    {
                        throw new Exception(string.Format("Für die Datenbankverbindung '{0}' wurde noch kein Amtskürzel zugewiesen!", lAmt.ConnectionString));
                    }
                    if (!PrüfeDatenbankVerbindung(lAmt.ConnectionString))
                    {
                        throw new Exception(string.Format("Die Verbindung zur Datenbank '{0}' für das Amt '{1}' ist fehlgeschlagen!", lAmt.ConnectionString, lAmt.Amtskürzel));
                    }
                }
            }

            #region Eigenschaften
            /// <summary>
            /// The P1 to P5 prefixes in DisplayName set the order in the property grid, which sorts
            /// properties alphabetically.
            /// </summary>
            [DisplayName("P1 Dateiname Import Kostenstellen")]
            [Description("Name der Datei mit den Kostenstellen für den Import")]
            [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string DateinameKostenstellen
            {
                get
                {
                    return mDateinameKostenstellen;
                }
                set
                {
                    mDateinameKostenstellen = value;
                }
            }

            [DisplayName("P2 Dateiname Import Kostenträger")]
            [Description("Name der Datei mit den Kostenträgern für den Import")]
            [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string DateinameKostenträger
            {
                get
                {
                    return mDateinameKostenträger;
                }
                set
                {
                    mDateinameKostenträger = value;
                }
            }

            [DisplayName("P3 Dateiname Export CS2")]
            [Description("Name der erzeugten Datei im CS2-Format")]
            [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string DateinameExportCS2
            {
                get
                {
                    return mDateinameExportCS2;
                }
                set
                {
                    mDateinameExportCS2 = value;
                }
            }

            [DisplayName("P4 Dateiname Export CSV")]
            [Description("Name der erzeugten Datei im CSV-Format")]
            [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string DateinameExportCSV
            {
                get
                {
                    return mDateinameExportCSV;
                }
                set
                {
                    mDateinameExportCSV = value;
                }
            }

            /// <summary>
            /// Edited through PropertyGridÄmterEditor, which creates new entries with Amt's
            /// parameterless constructor.
            /// </summary>
            [DisplayName("P5 Datenbankverbindung pro Amt")]
            [Description("Zu jedem Amtskürzel muss die Datenbankverbindung definiert werden. Die Bezeichnungen der Amtskürzel müssen mit den Daten in den Import-Dateien übereinstimmen.")]
            [Editor(typeof(PropertyGridÄmterEditor), typeof(UITypeEditor))]
            public List<Amt> Ämter
            {
                get
                {
                    return mÄmter;
                }
                set
                {
                    mÄmter = value;
                }
            }
            #endregion // Eigenschaften

            #region Hilfsmethoden
            /// <summary>Liefert alle in der Datei vorhanden Verbindungen zurück.</summary>
            public static List<Amt> LiefereVorhandeneVerbindungen()
            {
                // Creates a connection manager and wraps each of its connections in an Amt with
                // the placeholder Amtskürzel; it runs for every new Konfiguration and every new
                // parameterless Amt.
                List<Amt> lDBVerbindungen = new List<Amt>();
                Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.DatenbankverbindungsManager lDBVerbindungManager = new Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.DatenbankverbindungsManager(true, "");
                foreach(Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.Datenbankverbindung lDBVerbindung in lDBVerbindungManager.Datenbankverbindungen)
                {
                    lDBVerbindungen.Add(new Amt(Amt.mStandardAmtskürzel, lDBVerbindung.ConnectionString));
                }
                return lDBVerbindungen;
            }

            /// <summary>Testet die Datenbankverbindung erneut. Konnte ein Verbindung hergestellt werden wird true, sonst false zurück gegeben.</summary>
            private bool PrüfeDatenbankVerbindung(string pConnectionString)
            {
                // Turns any exception from the connection test into false, so Prüfe can report the
                // failing connection string and Amtskürzel in its own message.
                try
                {
                    BcSpeicher.TesteVerbindung(pConnectionString, true);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            #endregion

            #region Laden und Speichern
            /// <summary>Lädt die Konfiguration aus der XML Datei.</summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Blank or null XML yields default settings, including Ämter built from the
                // existing connections.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
            #endregion
        }

        /// <summary>
        /// Collection editor for the Ämter property; it only enlarges the dialog to 800 by 600 and
        /// centers it on its parent.
        /// </summary>
        public class PropertyGridÄmterEditor : CollectionEditor
        {
            /// <summary>Initialisiert die Instanz.</summary>
            public PropertyGridÄmterEditor()
                : base(typeof(List<Amt>))
            { }

            protected override CollectionForm CreateCollectionForm()
            {
                CollectionForm lForm = base.CreateCollectionForm();
                lForm.StartPosition = FormStartPosition.CenterParent;
                lForm.Size = new System.Drawing.Size(800, 600);
                return lForm;
            }
        }

        public class Amt
        {
            /// <summary>
            /// Placeholder Amtskürzel for unassigned entries; Prüfe throws for any Amt that still
            /// carries it.
            /// </summary>
            public const string mStandardAmtskürzel = "???";
            private string mAmtskürzel;
            private string mConnectionString;

            /// <summary>
            /// Parameterless constructor for entries created without arguments. It starts with the
            /// placeholder and the connection string chosen by LiefereConnectionStringNeuerEintrag.
            /// </summary>
            public Amt()
                : this(mStandardAmtskürzel, LiefereConnectionStringNeuerEintrag())
            { }

            /// <summary>Initialisiert die Instanz.</summary>
            public Amt(string pAmtskürzel, string pConnectionString)
            {
                mAmtskürzel = pAmtskürzel;
                mConnectionString = pConnectionString;
            }

            /// <summary>Falls bereits Connect-Strings vorhanden sind, gibt die Methode den Ersten zurück vorhandene zurück, sonst den Standardconnect-String des letzten Backend-Upgrades.</summary>
            private static string LiefereConnectionStringNeuerEintrag()
            {
                // Builds the whole connection list each time to take its first connection string.
                // With no connections it falls back to
                // Datenbankverbindung.StandardConnectionString.
                List<Amt> lVorhandeneConnectionstrings = Konfiguration.LiefereVorhandeneVerbindungen();
                if (lVorhandeneConnectionstrings.Count > 0)
                {
                    return lVorhandeneConnectionstrings[0].ConnectionString;
                }
                return Datenbankverbindung.StandardConnectionString;
            }

            public string Amtskürzel
            {
                get
                {
                    return mAmtskürzel;
                }
                set
                {
                    mAmtskürzel = value;
                }
            }

            public string ConnectionString
            {
                get
                {
                    return mConnectionString;
                }
                set
                {
                    mConnectionString = value;
                }
            }

            /// <summary>
            /// Used as the entry's label wherever the object is converted to text, such as the list
            /// in the collection editor.
            /// </summary>
            public override string ToString()
            {
                return string.Format("DB-Verbindung für Amt '{0}'", mAmtskürzel);
            }
        }

        /// <summary>Klasse für die Protokollierung des Import/Export-Vorgänge.</summary>
        private class Protokoll
        {
            public delegate void EintragHinzugefügtEventHandler(Protokoll pQuelle, EintragHinzugefügtEventArgs pArgumente);
            public delegate void GelöschtEventHandler(Protokoll pQuelle, GelöschtEventArgs pArgumente);

            /// <summary>
            /// Entries of the current run; the grid keeps its own list, which the events fill.
            /// </summary>
            private List<Eintrag> mEinträge;

            /// <summary>Initialisiert die Instanz.</summary>
            public Protokoll()
            {
                mEinträge = new List<Eintrag>();
                // Raises Gelöscht before any handler can be attached, so here it only clears the
                // list.
                this.Zurücksetzen();
            }

            #region Events
            public event EintragHinzugefügtEventHandler EintragHinzugefügt;
            /// <summary>
            /// Raises EintragHinzugefügt only when handlers are attached; the same pattern applies
            /// to OnGelöscht.
            /// </summary>
            protected virtual void OnEintragHinzugefügt(EintragHinzugefügtEventArgs pArgumente)
            {
                if (EintragHinzugefügt != null)
                {
                    EintragHinzugefügt(this, pArgumente);
                }
            }

            public event GelöschtEventHandler Gelöscht;
            protected virtual void OnGelöscht(GelöschtEventArgs pArgumente)
            {
                if (Gelöscht != null)
                {
                    Gelöscht(this, pArgumente);
                }
            }
            #endregion

            #region Methoden
            /// <summary>Fügt einen neuen Eintrag in die Protokoll-Liste hinzu.</summary>
            public void FügeEintragHinzu(string pText, Protokoll.Eintrag.EintragsArt pArt)
            {
                // The entry is stored before the event is raised, so handlers already find it in
                // Einträge.
                Eintrag lLogEintrag = new Protokoll.Eintrag(pText, pArt);
                this.Einträge.Add(lLogEintrag);
                OnEintragHinzugefügt(new EintragHinzugefügtEventArgs(lLogEintrag));
            }

            /// <summary>Leert das Protokoll.</summary>
            public void Zurücksetzen()
            {
                // Clears first and then raises Gelöscht, so the form can empty the grid's list.
                mEinträge.Clear();
                OnGelöscht(GelöschtEventArgs.Empty);
            }
            #endregion

            #region Eigenschaften
            public List<Protokoll.Eintrag> Einträge
            {
                get
                {
                    return mEinträge;
                }
            }

            public bool HatFehlereinträge
            {
                get
                {
                    // True when at least one entry has type Fehler; every call scans the whole
                    // list.
                    return (this.Einträge.Where(lLogEintrag => lLogEintrag.Typ == Protokoll.Eintrag.EintragsArt.Fehler).Count() > 0);
                }
            }
            #endregion

            #region EventHandler-Klassen
            /// <summary>Eventargumente für den EintragHinzugefügt-Event.</summary>
            public class EintragHinzugefügtEventArgs : EventArgs
            {
                private Protokoll.Eintrag mEintrag;
                /// <summary>Initialisiert die Instanz.</summary>
                public EintragHinzugefügtEventArgs(Protokoll.Eintrag pEintrag)
                {
                    mEintrag = pEintrag;
                }

                #region Eigenschaften
                /// <summary>Liefert den hinzugefügten Eintrag zurück.</summary>
                public Protokoll.Eintrag Eintrag
                {
                    get
                    {
                        return mEintrag;
                    }
                }
                #endregion
            }

            /// <summary>Eventargumente für den Gelöscht-Event.</summary>
            public class GelöschtEventArgs : EventArgs
            {
                /// <summary>Initialisiert die Instanz.</summary>
                public GelöschtEventArgs()
                { }

                /// <summary>
                /// Shared instance used by Zurücksetzen; the new modifier hides EventArgs.Empty so
                /// the field has the type GelöschtEventHandler expects.
                /// </summary>
                public new static readonly Protokoll.GelöschtEventArgs Empty = new Protokoll.GelöschtEventArgs();
            }
            #endregion

            #region Klasse Eintrag
            /// <summary>Klasse eines Eintrags im Protokoll.</summary>
            public class Eintrag : IDatenObjekt
            {
                private string mText;
                private Protokoll.Eintrag.EintragsArt mTyp;

                /// <summary>Initialisiert die Instanz.</summary>
                public Eintrag(string pText, Protokoll.Eintrag.EintragsArt pTyp)
                {
                    mText = pText;
                    mTyp = pTyp;
                }

                #region Eigenschaften
                public string Text
                {
                    get
                    {
                        return mText;
                    }
                }

                public Protokoll.Eintrag.EintragsArt Typ
                {
                    get
                    {
                        return mTyp;
                    }
                }
                #endregion

                #region IDatenbankobjekt Mitglieder
                public void Initialisiere()
                {
                }

                /// <summary>
                /// The data-object members are fixed placeholders whose setters do nothing, and the
                /// grid columns bound to them are hidden; ID is always Int32.MinValue.
                /// </summary>
                public int ID
                {
                    get { return Int32.MinValue; }
                    set { }
                }

                public bool _IstNeu
                {
                    get
                    {
                        return false;
                    }
                    set
                    {
                    }
                }

                public bool _AlsGelöschtMarkiert
                {
                    get
                    {
                        return false;
                    }
                    set
                    {
                    }
                }

                public DateTime? LetzteÄnderung
                {
                    get
                    {
                        return null;
                    }
                    set
                    {
                    }
                }

                public string LetzterÄnderer
                {
                    get
                    {
                        return null;
                    }
                    set
                    {
                    }
                }
                #endregion //  IDatenbankobjekt Mitglieder

                #region EintragsArt
                /// <summary>Mögliche Einträge im Protokoll.</summary>
                public enum EintragsArt
                {
                    /// <summary>
                    /// Information and Fehler choose the row icon in
                    /// mGridLogEinträge_InitializeRow, and Fehler entries also make
                    /// HatFehlereinträge true.
                    /// </summary>
                    Information = 1,
                    Fehler = 2
                }
                #endregion
            }
            #endregion
        }
        
        /// <summary>Enthält die von der Datenbank benötigten Abfrage-Befehle.</summary>
        private static class DatenbankAbfragen
        {
            /// <summary>Liefert die Anzahl der Mitarbeiter welchen keine Kostenstelle zugewiesen ist.</summary>
            internal static int LiefereAnzahlMitarbeiterOhneKostenstelle(IKontext pKontext)
            {
                // Loads every employee of the context and counts those without a cost center.
                List<TEmployee> lMitarbeiter = BcMitarbeiter.Liefere(pKontext);
                IEnumerable<TEmployee> lMitarbeiterohneKostenstelle = lMitarbeiter.Where(x => x.TCostCenter == null);
                return lMitarbeiterohneKostenstelle.Count();
            }

            /// <summary>Liefert die Anzahl der Mitarbeiter welchen inaktive Kostenstelle zugewiesen ist.</summary>
            internal static int LiefereAnzahlMitarbeiterMitInaktiverKostenstelle(IKontext pKontext)
            {
                List<TEmployee> lMitarbeiter = BcMitarbeiter.Liefere(pKontext);
                // Counts employees whose cost center exists but has BActive set to false.
                IEnumerable<TEmployee> lMitarbeiterMitInaktiverKostenstelle = lMitarbeiter.Where(x => x.TCostCenter != null && x.TCostCenter.BActive == false);
                return lMitarbeiterMitInaktiverKostenstelle.Count();
            }
            
            /// <summary>Liefert die Anzahl der Projekte welchen keine Kostenträger zugewiesen ist.</summary>
            internal static int LiefereAnzahlProjekteOhneKostenträger(IKontext pKontext)
            {
                // Loads every project of the context and counts those without a cost unit.
                List<TProject> lProjekte = BcProjekt.Liefere(pKontext);
                IEnumerable<TProject> lProjekteOhneKostenträger = lProjekte.Where(x => x.TCostUnit == null);
                return lProjekteOhneKostenträger.Count();
            }

            /// <summary>Liefert die Anzahl der Projekte welchen ein inaktiver Kostenträger zugewiesen ist.</summary>
            internal static int LiefereAnzahlProjekteMitInaktivemKostenträger(IKontext pKontext)
            {
                List<TProject> lProjekte = BcProjekt.Liefere(pKontext);
                // Counts projects whose cost unit exists but has BActive set to false.
                IEnumerable<TProject> lProjekteMitInaktivemKostenträger = lProjekte.Where(x => x.TCostUnit != null && x.TCostUnit.BActive == false);
                return lProjekteMitInaktivemKostenträger.Count();
            }

            internal static List<TTimeService> LiefereZeiteinträge(IKontext pKontext, DateTime pDatumVon, DateTime pDatumBis)
            {
                // Limits the time entries to the given date range through DatumVon and DatumBis
                // criteria. IncludeTabelle.KEINE is passed, although the caller still reads
                // employee and project relations from the results.
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pDatumVon);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pDatumBis);
                return BcZeiteintrag.Liefere(pKontext, lFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE);
            }
        }
    }
}
