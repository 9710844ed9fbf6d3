/*
 * A modal report dialog that collects the time entries booked on configured collecting activities
 * within a date range. It shows them one by one and summed per employee, and exports any of its
 * grids to an Excel file. The host first calls ErzeugeDecorator and then ZeigeAnMitFilter, which
 * reads the configuration from the report definition's XML, fills the labels, sets a default date
 * range and opens the dialog. The search icon runs SucheZeiteinträge against a fresh data context.
 * Leaving the configuration tab saves the configuration back into the report definition. Leaving
 * the entries tab through the main tab control calls ErzeugeVorschau. Many IBericht members return
 * fixed values or throw NotSupportedException, so the report works through this dialog rather than
 * the host's generic data paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5022_Restzeitverteilung_Welnozo : BasisDialog, IBericht
    {
        #region Member
        /// <summary>
        /// Read from the report definition's XML in ZeigeAnMitFilter, edited live through the
        /// property grid and written back by SpeichereKonfiguration; it is null until
        /// ZeigeAnMitFilter runs, so the label helpers and the search must not run earlier.
        /// </summary>
        private Konfiguration mKonfiguration;
        /// <summary>
        /// Set by ErzeugeDecorator and supplies the data context, the report definition and the
        /// seconds-to-text conversion; Initialisiere throws while it is still null.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Column keys hidden in the exported workbook; ExportiereInExcel sets them before
        /// exporting so the ExportStarted handler finds them.
        /// </summary>
        private string[] mVersteckeSpaltenExport;
        /// <summary>
        /// Raised while ZeigeAnMitFilter configures the controls and lowered again just before the
        /// dialog is shown.
        /// </summary>
        private bool mEreignisseUnterdrücken;
        /// <summary>
        /// Context that owns the entities bound after a search; each search disposes the previous
        /// one and creates a new one, so the grids always show entities from the latest search.
        /// </summary>
        private IKontext mKontextZeiteinträge;
        private IKontext mKontextVorschau;
        #endregion Member

        #region Steuerelemente
        private IContainer components;
        private UltraTabControl mUltraTabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl mUltraTabPageControlImportExport;
        private UltraTabPageControl mUltraTabPageControlKonfiguration;
        private PropertyGrid mPropertyGridKonfiguration;
        private ToolTip toolTip1;
        private UltraGroupBox mUltraGroupBoxKonfigurationTitel;
        private Label mLabelKonfigurationInfo;
        private PictureBox mPictureBoxKonfigurationInfo;
        private UltraGroupBox mUltraGroupBoxInfo;
        private UltraGroupBox mUltraGroupBoxHaupt;
        private UltraLabel mUltraLabelTitelPlugin;
        private PictureBox mPictureBoxLogo;
        private UltraTabControl mUltraTabControlHaupteinstieg;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl mUltraTabPageControlVorschau;
        private UltraTabPageControl mUltraTabPageControlUmzulegendeZeiteinträge;
        private BindingSource mBindingSourceZeiteinträgeProMitarbeiter;
        private UltraGridFilterUIProvider mUltraGridFilterUIProvider;
        private BindingSource mBindingSourceVerteilung;
        protected internal UltraGrid mGridVorschauVerteilung;
        private PictureBox mPictureBoxExcelUmzulegendeDetails;
        private PictureBox mPictureBoxExcelUmzulegendeSummiert;
        private PictureBox mPictureBoxExcelVorschau;
        private FilterControlDatum filterControlDatum1;
        private PictureBox mPictureBoxSuchen;
        private Label mLabelBisTitel;
        private Label mLabelVonTitel;
        private UltraDateTimeEditor mUltraDateTimeEditorVon;
        private PictureBox pictureBox1;
        private Label mLabelTätigkeit;
        private Label mLabelProjekt;
        private Label mLabelTätigkeitTitel;
        private Label mLabelProjektTitel;
        private UltraDateTimeEditor mUltraDateTimeEditorBis;
        private ZeiteinträgeGrid zeiteinträgeGrid1;
        protected internal UltraGrid mGridZeiteinträge;
        private BindingSource mBindingSourceZeiteinträge;
        protected internal UltraGrid mGridZeiteinträgeProMitarbeiter;
        protected internal UltraGrid ultraGrid1;
        protected internal UltraGrid mGridZeiteinträgeProMA;
        private UltraTabControl mUltraTabControlUmzulegendeZeiteinträge;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl mUltraTabPageControlUmzulegendeDetails;
        private UltraTabPageControl mUltraTabPageControlUmzulegendeSummiert;
        private UltraButton mUltraButtonVerteilen;
        private Label mLabelLeitende;
        private Label label4;
        private Label mLabelInfoInitial;
        #endregion Steuerelemente

        #region Properties
        public System.Collections.IList DatenQuelle
        {
            // The report loads its own data in SucheZeiteinträge, so the host's data source
            // property is rejected in both directions.
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public IBerichtDecorator Decorator { get { return mDecorator; } }

        public bool ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        /// Only the right value J in the evaluation area grants access; any other value denies it.
        /// This reads through mDecorator, so ErzeugeDecorator must have run first or the getter
        /// throws a NullReferenceException.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Auswertung]
                    .Recht == BerechtigungsAdapter.Zugriffsrecht.J;
            }
        }

        /// <summary>
        /// Returns false for every object type, so the report is never offered from an object's
        /// context.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public bool IstHauptbericht { get { return true; } }

        public bool IstIndividuell { get { return true; } }

        public bool IstVorschauVerfügbar { get { return false; } }

        public bool LayoutImportExportMöglich { get { return false; } }

        public Type DatenquelleTyp { get { return typeof(object); } }

        public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }

        public Bitmap SymbolGross { get { return Resources.plugins_32; } }

        public Bitmap SymbolKlein { get { return Resources.plugins_16; } }

        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.P5022); } }
        #endregion Properties

        public P5022_Restzeitverteilung_Welnozo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins one "project, activity" pair per collecting activity into comma lists and then
        /// cuts the trailing ", " (two characters). For example, activities A and B give "A, B".
        /// Each activity appends its own project, so two activities of one project list that
        /// project twice. An empty list shows the invalid-configuration text in both labels
        /// instead, which also keeps Substring from getting a negative length.
        /// </summary>
        private void AktualisiereSammelProjektTätigkeitBezeichnung()
        {
            var lSammelListe = mKonfiguration.LiefereSammelTätigkeiten(mDecorator.Kontext);
            if (lSammelListe.Count == 0)
            {
                mLabelProjekt.Text = mLabelTätigkeit.Text = "<ungültige Konfiguration>";
                return;
            }
            string lProjekte = string.Empty;
            string lTätigkeiten = string.Empty;
            foreach (TActivity lSammel in lSammelListe)
            {
                lProjekte += (lSammel.TProject().NameMitProjektNummer) + ", ";
                lTätigkeiten += lSammel.StrDesignation + ", ";
            }
            mLabelProjekt.Text = lProjekte.Substring(0, lProjekte.Length - ", ".Length);
            mLabelTätigkeit.Text = lTätigkeiten.Substring(0, lTätigkeiten.Length - ", ".Length);
        }

        /// <summary>
        /// Same pattern as above for the leading employees: it builds a comma-joined list of full
        /// names, removes the final ", ", and shows the invalid-configuration text when the
        /// configuration yields no employee.
        /// </summary>
        private void AktualisiereNamenLeitendeMitarbeiter()
        {
            var lMitarbeiter = mKonfiguration.LiefereLeitendeMitarbeiter(mDecorator.Kontext);
            if (lMitarbeiter.Count == 0)
            {
                mLabelLeitende.Text = "<ungültige Konfiguration>";
                return;
            }
            string lMitarbeiterstring = string.Empty;
            foreach (TEmployee lMa in lMitarbeiter)
            {
                lMitarbeiterstring += lMa.GanzerName + ", ";
            }
            mLabelLeitende.Text = lMitarbeiterstring.Substring(0, lMitarbeiterstring.Length - ", ".Length);
        }

        public void ExportiereInExcel() { /*Nicht implementiert*/ }

        /// <summary>
        /// Writes the given grid to a workbook and then opens that file with its associated
        /// program. The name is first made valid for the file system and then made unique within
        /// the folder, so an existing file is not overwritten. The ExportStarted handler is
        /// attached only for this call and detached in finally, so repeated exports do not stack
        /// handlers, and the cursor is always reset.
        /// </summary>
        public void ExportiereInExcel(string pPfad, string pDateiName, Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
        {
            // The icon column has no meaning in a spreadsheet, so it is dropped from every export.
            mVersteckeSpaltenExport = new[] { "UnboundColumnIcon" };
            var lExcelExporter = new UltraGridExcelExporter();
            try
            {
                Cursor = Cursors.WaitCursor;
                lExcelExporter.ExportStarted += lExcelExporter_ExportStarted;
                string lDateiName = HilfsFunktionen.BildeGültigenDateinamen(pDateiName);
                string lDateiPfadName = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(pPfad, lDateiName));
                lExcelExporter.Export(pGrid, lDateiPfadName);
                HilfsFunktionen.StarteProgrammZuDatei(lDateiPfadName);
            }
            catch
            {
                throw;
            }
            finally
            {
                lExcelExporter.ExportStarted -= lExcelExporter_ExportStarted;
                GC.Collect();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides the configured columns in the export layout only, so the on-screen grid keeps
        /// them; only band 0 is processed, so child bands are left unchanged.
        /// </summary>
        void lExcelExporter_ExportStarted(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventArgs e)
        {
            VersteckeSpalten(e.Layout.Bands[0]);
        }

        /// <summary>
        /// Unknown keys are skipped through Columns.Exists instead of throwing, and a null list
        /// hides nothing.
        /// </summary>
        private void VersteckeSpalten(UltraGridBand pBand)
        {
            if (mVersteckeSpaltenExport != null)
            {
                foreach (string lSpalte in mVersteckeSpaltenExport)
                    if (pBand.Columns.Exists(lSpalte))
                        pBand.Columns[lSpalte].Hidden = true;
            }
        }


        /// <summary>
        /// Must be called before Initialisiere and ZeigeAnMitFilter; a second call replaces the
        /// earlier decorator and its context.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        public void ReInitialisiere() { /* Nicht implementiert */ }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { return true; }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) { return true; }

        public void Run() { throw new NotSupportedException(); }

        public void Run(bool syncDocument) { throw new NotSupportedException(); }

        public void SetzeDatenquelle<T>(T pElement) { throw new NotSupportedException(); }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) { throw new NotSupportedException(); }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
        }

        #region Anzeige des Berichts Dialog
        /// <summary>
        /// The order matters here. Aktivieren runs first, then the configuration must be loaded
        /// before the label helpers use it. The default range runs from the first to the last day
        /// of the month before today, as computed by the date extensions.
        /// </summary>
        public void ZeigeAnMitFilter(
            IBerichtVorschau pVorschaufenster,
            Filterkriterien  pFilterkriterien)
        {
            mEreignisseUnterdrücken = true;
            Aktivieren(mDecorator.Kontext, this);
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            mPropertyGridKonfiguration.SelectedObject = mKonfiguration;
            mUltraDateTimeEditorVon.DateTime = DateTime.Today.AddMonths(-1).ErsterTagDesMonats();
            mUltraDateTimeEditorBis.DateTime = DateTime.Today.AddMonths(-1).LetzterTagDesMonats();
            AktualisiereSammelProjektTätigkeitBezeichnung();
            AktualisiereNamenLeitendeMitarbeiter();
            // BindingSource initialisieren
            mBindingSourceZeiteinträge.DataSource = typeof(TTimeService);
            mBindingSourceZeiteinträgeProMitarbeiter.DataSource = typeof(ZeiteinträgeProMitarbeiter);
            mBindingSourceVerteilung.DataSource = typeof(VerteilteZeit);
            // ResetBindings(false) tells the bound grids to re-read the list, because the item
            // schema has not changed.
            mBindingSourceZeiteinträgeProMitarbeiter.ResetBindings(false);
            mBindingSourceVerteilung.ResetBindings(false);
            // Turns on a filter row for the preview grid with the given provider; ClearAllFilters
            // removes filters left over from an earlier showing.
            mGridVorschauVerteilung.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            mGridVorschauVerteilung.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            mGridVorschauVerteilung.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            mGridVorschauVerteilung.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.None;
            mGridVorschauVerteilung.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Default;
            mGridVorschauVerteilung.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Default;
            mGridVorschauVerteilung.DisplayLayout.Override.FilterUIProvider = mUltraGridFilterUIProvider;
            mGridVorschauVerteilung.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            // The preview stays disabled until a search succeeds, because SucheZeiteinträge is
            // what enables it.
            mUltraTabPageControlVorschau.Enabled = false;
            mUltraTabControlHaupteinstieg.SelectedTab = mUltraTabPageControlUmzulegendeZeiteinträge.Tab;
            mEreignisseUnterdrücken = false;
            // Blocks until the dialog closes; FormClosing then calls DeAktivieren.
            ShowDialog();
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty criteria object, which the dialog does not read anyway.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        #endregion Anzeige des Berichts Dialog

        #region UserEvents
        /// <summary>
        /// Reacts only when the user switches tabs on the tab control itself, not when code sets
        /// SelectedTab from elsewhere. Switching to the configuration tab does nothing. Any other
        /// switch saves the edited configuration and refreshes the labels so they match it.
        /// </summary>
        private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (ActiveControl == null) return;
            if (ActiveControl != mUltraTabControl) return;
            if (e.Tab.Equals(mUltraTabPageControlKonfiguration.Tab)) return;
            SpeichereKonfiguration();
            AktualisiereSammelProjektTätigkeitBezeichnung();
            AktualisiereNamenLeitendeMitarbeiter();
        }

        /// <summary>
        /// Serializes the configuration into the report definition and persists the context's
        /// store. On failure it shows the message and then rethrows, so the calling tab event does
        /// not continue with the label refresh.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string lXML = mKonfiguration.Serialisiere();
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXML;
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception lEx)
            {
                MessageBox.Show($"Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{Environment.NewLine}{lEx.Message}");
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        public override void BasisDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Pairs with the Aktivieren call in ZeigeAnMitFilter and must run before the base
            // closing logic.
            DeAktivieren(); // WICHTIG!!!
            base.BasisDialog_FormClosing(sender, e);
        }

        /// <summary>
        /// The first three characters are parsed as the range number, and the bounds are inclusive.
        /// For example, with a range of 100 to 199, "12345" gives 123, which is inside, so the
        /// method returns false; "250A" gives 250, which is above the range, so it returns true.
        /// Numbers shorter than three characters or with a non-numeric start count as inside. The
        /// Length &gt; 2 check keeps Substring(0, 3) in range.
        /// </summary>
        private bool IstProjektAusserhalbNummernkreis(TProject pProjekt)
        {
            int lNummerKreis = int.MinValue;
            if (pProjekt.StrProjectNo.Length > 2 && int.TryParse(pProjekt.StrProjectNo.Substring(0, 3), out lNummerKreis))
            {
                if (lNummerKreis < mKonfiguration.NummernkreisMandatVon) return true;
                if (lNummerKreis > mKonfiguration.NummernkreisMandatBis) return true;
            }
            return false;
        }

        private void mUltraTabControlVorschauProtokoll_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Builds the preview only when the user leaves the entries tab through the main tab
            // control; moving between other tabs does not rebuild it.
            if (ActiveControl == null || !ActiveControl.Equals(mUltraTabControlHaupteinstieg)) return;
            if (e.PreviousSelectedTab.Equals(mUltraTabPageControlUmzulegendeZeiteinträge.Tab))
            {
                ErzeugeVorschau();
            }
        }

        private void mPictureBoxExcelUmzulegendeDetails_Click(object sender, EventArgs e)
        {
            // Exports the detail grid to the user's Documents folder.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal), $"UmzulegendeZeiteinträgeDetails{DateTime.Today.ToLongTimeString()}.xlsx", mGridZeiteinträge);
        }

        private void mPictureBoxExcelUmzulegendeSummiert_Click(object sender, EventArgs e)
        {
            // Exports the per-employee sums grid to the user's Documents folder.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal), $"UmzulegendeZeiteinträgeSummiert{DateTime.Today.ToLongTimeString()}.xlsx", mGridZeiteinträgeProMitarbeiter);
        }

        private void mPictureBoxExcelVorschau_Click(object sender, EventArgs e)
        {
            // Exports the preview grid to the user's Documents folder.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal), $"Restzeitverteilung{DateTime.Today.ToLongTimeString()}.xlsx", mGridVorschauVerteilung);
        }

        private void mPictureBoxSuchen_Click(object sender, EventArgs e)
        {
            SucheZeiteinträge();
        }

        /// <summary>
        /// On any exception, including a failed configuration check, the message is shown, the
        /// configuration tab is selected and the preview is disabled again.
        /// </summary>
        private void SucheZeiteinträge()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                mUltraTabControlHaupteinstieg.Cursor = Cursors.WaitCursor;
                // Checks the configuration before any query or UI change, so an invalid setup
                // never reaches the data layer.
                mKonfiguration.Prüfe();
                mLabelInfoInitial.Visible = false;
                mUltraTabControlUmzulegendeZeiteinträge.Visible = true;
                // The null-conditional handles the first search, when no context exists yet.
                mKontextZeiteinträge?.Dispose();
                mKontextZeiteinträge = KontextFactory.Neu(WinUI.KontextDaten);
                // Start and end bounds stay the same for every query, while the activity criterion
                // is removed and re-added per collecting activity. Each query therefore covers
                // exactly one activity, and the results are concatenated.
                Filterkriterien lFK = Filterkriterien.LeereListe;
                lFK.FügeHinzu(FilterkriteriumArt.StartedAfter, mUltraDateTimeEditorVon.DateTime);
                lFK.FügeHinzu(FilterkriteriumArt.StartedBefore, mUltraDateTimeEditorBis.DateTime);
                List<TTimeService> lTimeserviceBerücksichtigt = new List<TTimeService>();
                // Activities are loaded through the new context, so criteria and results belong to
                // the same context.
                foreach (TActivity lSammelTätigkeit in mKonfiguration.LiefereSammelTätigkeiten(mKontextZeiteinträge))
                {
                    lFK.Entferne(FilterkriteriumArt.ActivityBase);
                    lFK.FügeHinzu(FilterkriteriumArt.ActivityBase, lSammelTätigkeit.Struktur());
                    lTimeserviceBerücksichtigt.AddRange(BcZeiteintrag.Liefere(mKontextZeiteinträge, lFK));
                }
                // Umzulegende Zeiteinträge
                mBindingSourceZeiteinträge.DataSource = lTimeserviceBerücksichtigt.OrderBy(x => x.DtFrom).ThenBy(y => y.MitarbeiterName).ToList();
                IEnumerable<ZeiteinträgeProMitarbeiter> lZeitSummiert;
                // Groups by employee entity and sums LDuration seconds. For example, 3600 + 1800
                // gives 5400, which the decorator turns into display text.
                lZeitSummiert = lTimeserviceBerücksichtigt.GroupBy(lDatensatz => new { Mitarbeiter = lDatensatz.TEmployee })
                    .Select(lGruppe => new ZeiteinträgeProMitarbeiter(
                        lGruppe.Key.Mitarbeiter,
                        lGruppe.Sum(l => l.LDuration), 
                        mDecorator.KonvertiereSekundenInString(lGruppe.Sum(l => l.LDuration))));
                // Umzulegende Zeiteinträge der MAs summiert
                mBindingSourceZeiteinträgeProMitarbeiter.DataSource = lZeitSummiert.OrderBy(x => x.MitarbeiterName).ToList();
                // Enabled only after the lists are bound, so ErzeugeVorschau runs on fresh data.
                mUltraTabPageControlVorschau.Enabled = true;
            }
            catch (Exception lEx)
            {
                Meldungen.ZeigeInfoMeldung(this, lEx.Message);
                mUltraTabControl.SelectedTab = mUltraTabPageControlKonfiguration.Tab;
                mUltraTabPageControlVorschau.Enabled = false;
            }
            finally
            {
                Cursor = Cursors.Default;
                mUltraTabControlHaupteinstieg.Cursor = Cursors.Default;
            }
        }
        #endregion UserEvents
    }
}
