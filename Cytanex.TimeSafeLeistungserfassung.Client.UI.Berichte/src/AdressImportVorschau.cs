/*
 * Shows addresses read from another system in two filterable grids, organisations and contacts,
 * counts them by import status and action, and starts their import into the database. Aktivieren
 * sets up the grids and the database info text. SetzeDatenquelle then binds an AdressImport
 * object, rebuilds the extra attribute columns and subscribes to its Start, VerarbeiteDatensatz
 * and Ende events, which drive the progress bar. The grids' InitializeLayout handlers build the
 * status icon appearances, and InitializeRow assigns one to each row along with attribute values
 * and status texts. Statistics and import both work on the rows that pass the current filters, and
 * the mInitialisierung flag blocks revalidation until activation has finished.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.IO;
using System.Linq;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Hosts both preview grids and the statistics panel. Aktivieren must run before use, and
    /// mAdressImportLogik stays null until SetzeDatenquelle sets it.
    /// </summary>
    public class AdressImportVorschau : BasisControl
    {
        #region Klassen

        /// <summary>
        /// Snapshot of a grid column's key, caption and visible position, so callers can read the
        /// column layout without holding grid objects.
        /// </summary>
        public class Spalte
        {
            /// <summary>
            /// Copies the header position, key and caption once, at construction. Later changes to
            /// the column are not reflected.
            /// </summary>
            public Spalte(UltraGridColumn pUltraGridColumn)
                : this(pUltraGridColumn.Header.VisiblePosition, pUltraGridColumn.Key, pUltraGridColumn.Header.Caption)
            {
            }
            public Spalte(int pSichtbarePosition, string pSchlüssel, string pÜberschrift)
            {
                this.SichtbarePosition = pSichtbarePosition;
                this.Schlüssel = pSchlüssel;
                this.Überschrift = pÜberschrift;
            }

            public int SichtbarePosition { get; private set; }
            public string Schlüssel { get; private set; }
            public string Überschrift { get; private set; }
        }

        /// <summary>
        /// Settings object carrying the three import switches. The DisplayName and Description
        /// attributes give property-grid captions. All three default to true, the same initial
        /// state as the three check editors set up in InitializeComponent.
        /// </summary>
        public class Konfiguration
        {
            private bool mBestehendeErsetzen = true;
            private bool mNurDefinierteWerteÜbernehmen = true;
            private bool mNurUndefinierteWerteÜbernehmen = true;
            public Konfiguration()
            {
            }

            [DisplayName("Bestehende Daten ersetzen")]
            [Description("Bestehende Daten ersetzen")]
            public bool BestehendeErsetzen
            {
                get { return this.mBestehendeErsetzen; }
                set { this.mBestehendeErsetzen = value; }
            }

            [DisplayName("Nur definierte Werte übernehmen")]
            [Description("Sollen nur definierte Werte von der Quelle übernommen werden?")]
            public bool NurDefinierteWerteÜbernehmen
            {
                get { return this.mNurDefinierteWerteÜbernehmen; }
                set { this.mNurDefinierteWerteÜbernehmen = value; }
            }

            [DisplayName("Nur undefinierte Werte überschrieben")]
            [Description("Sollen in der TimeSafe-Datenbank nur undefinierte Werte überschrieben werden?")]
            public bool NurUndefinierteWerteÜbernehmen
            {
                get { return this.mNurUndefinierteWerteÜbernehmen; }
                set { this.mNurUndefinierteWerteÜbernehmen = value; }
            }
        }
        #endregion

        #region Felder

        /// <summary>
        /// Per-status appearances for the icon column. The InitializeLayout handlers create them,
        /// and every row of that grid shares them. The organisation and contact sets are separate
        /// because each is cloned from its own grid's default cell appearance.
        /// </summary>
        private Infragistics.Win.Appearance mZellenDarstellungOrganisationOK;
        private Infragistics.Win.Appearance mZellenDarstellungOrganisationInfo;
        private Infragistics.Win.Appearance mZellenDarstellungOrganisationFehler;
        private Infragistics.Win.Appearance mZellenDarstellungOrganisationImport;
        private Infragistics.Win.Appearance mZellenDarstellungKontaktOK;
        private Infragistics.Win.Appearance mZellenDarstellungKontaktInfo;
        private Infragistics.Win.Appearance mZellenDarstellungKontaktFehler;
        private Infragistics.Win.Appearance mZellenDarstellungKontaktImport;

        /// <summary>
        /// Keys of the four unbound columns added in InitializeComponent. InitializeRow writes into
        /// them, FilterDaten filters on the status column, and ErzeugeSpalten inserts attribute
        /// columns at the Information column's position.
        /// </summary>
        private const string mColumnKeyInformation = "UnboundColumnInformation";
        private const string mColumnKeyStatus = "UnboundColumnStatus";
        private const string mColumnKeyAktion = "UnboundColumnAktion";
        private const string mColumnKeyIcon = "UnboundColumnIcon";
        /// <summary>
        /// Set by SetzeDatenquelle and null before that. InitializeRow, Importiere and the checkbox
        /// handler read attributes, rows and validation from it.
        /// </summary>
        private AdressImport mAdressImportLogik;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// mInitialisierung is already true from its field initializer and stays so until
        /// Aktivieren finishes.
        /// </summary>
        public AdressImportVorschau()
        {
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Takes database name, server and instance from the context's connection string and hands
        /// them to the overload that configures the grids.
        /// </summary>
        internal void Aktivieren(IKontext pKontext)
        {
            // Verweise auf Logik-Schicht ermitteln
            var lDatenbankVerbindungParameter = new DatenbankverbindungParameter(pKontext.Parameter.ConnectionString);
            this.Aktivieren(pKontext, lDatenbankVerbindungParameter);
        }

        /// <summary>
        /// Raises mInitialisierung for the whole activation, so a CheckedChanged raised meanwhile
        /// returns early instead of revalidating.
        /// </summary>
        private void Aktivieren(IKontext pKontext, DatenbankverbindungParameter pDbVerbindungParameter)
        {
            this.mInitialisierung = true;
            base.Aktivieren(pKontext, (IView)this);

            // Filter konfigurieren
            this.mGridOrgansationen.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            // InitializeComponent leaves row filtering off. The settings here switch on a filter
            // row in both grids and route their filter menus through the shared
            // mUltraGridFilterUIProvider.
            this.mGridOrgansationen.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            this.mGridOrgansationen.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGridOrgansationen.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.None;
            this.mGridOrgansationen.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default;
            this.mGridOrgansationen.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default;
            this.mGridOrgansationen.DisplayLayout.Override.FilterUIProvider = this.mUltraGridFilterUIProvider;
            // Statistics count only filtered-in rows, so every filter change in either grid
            // recomputes them.
            this.mGridOrgansationen.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(mGrid_AfterRowFilterChanged);
            this.mGridKontakte.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.mGridKontakte.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            this.mGridKontakte.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGridKontakte.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.None;
            this.mGridKontakte.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default;
            this.mGridKontakte.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default;
            this.mGridKontakte.DisplayLayout.Override.FilterUIProvider = this.mUltraGridFilterUIProvider;
            this.mGridKontakte.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(mGrid_AfterRowFilterChanged);

            // Zeilenanzahl erhöhen
            this.mGridOrgansationen.DisplayLayout.Bands[0].Override.RowSizingAutoMaxLines = 8;
            // Both bands use RowSizing AutoFree, so rows with multiline cells such as Bemerkungen
            // or Information grow to at most 8 text lines.
            this.mGridKontakte.DisplayLayout.Bands[0].Override.RowSizingAutoMaxLines = 8;

            // Info über die Datenbank
            string lNachricht = (string)this.mUltraFormattedLinkLabel.Value;
            // The resource text holds the placeholders %DBNAME% and %DBSESERVER%. The server part
            // is server and instance joined by a backslash: DB01 and INST give DB01\INST. The
            // replaced text is written back to the label, so a second activation finds no
            // placeholders and leaves the text unchanged.
            lNachricht = lNachricht.Replace(
                "%DBNAME%"
                , pDbVerbindungParameter.DatenbankName);
            lNachricht = lNachricht.Replace(
                "%DBSESERVER%"
                , pDbVerbindungParameter.ServerName + "\\" + pDbVerbindungParameter.InstanzName);
            this.mUltraFormattedLinkLabel.Value = lNachricht;

            // Progressbar initialisieren
            this.mProgressBar.Visible = false;
            // Only from here on does a change of the Bestehende Aktualisieren check editor
            // revalidate the data.
            this.mInitialisierung = false;
        }

        /// <summary>
        /// Recomputes every count, totals included, because the set of filtered-in rows has
        /// changed.
        /// </summary>
        private void mGrid_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            this.AktualisiereStatistik(false);
        }

        #region Properties

        /// <summary>
        /// Bestehende ersetzen
        /// </summary>
        public bool BestehendeErsetzen
        {
            // Reads and writes the check editor directly. Once mInitialisierung is false, a change
            // raised through CheckedChanged reaches
            // mCheckEditorBestehendeAktualisieren_CheckedChanged and with it Validiere.
            get { return this.mCheckEditorBestehendeAktualisieren.Checked; }
            set { this.mCheckEditorBestehendeAktualisieren.Checked = value; }
        }

        /// <summary>
        /// Nur definierte Werte übernehmen.
        /// </summary>
        public bool NurDefinierteWerteÜbernehmen
        {
            // Its check editor's state is passed to AdressImport.Importiere as the third argument.
            get { return this.mCheckEditorNurDefinierteWerteÜbernehmen.Checked; }
            set { this.mCheckEditorNurDefinierteWerteÜbernehmen.Checked = value; }
        }

        public bool NurUndefinierteWerteÜberschrieben
        {
            // Its check editor's state is passed to AdressImport.Importiere as the fourth
            // argument.
            get { return this.mCheckEditorNurUndefinierteWerteÜberschreiben.Checked; }
            set { this.mCheckEditorNurUndefinierteWerteÜberschreiben.Checked = value; }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Returns the captions of visible columns in display order. It includes bound columns,
        /// plus unbound ones whose key Attribut.IstSchlüssel accepts. The SortedList is keyed by
        /// VisiblePosition, so two included columns with the same position make Add throw
        /// ArgumentException. Example: Name at 5, Kunden-Nr at 4 and an attribute at 30 give
        /// Kunden-Nr, Name, attribute.
        /// </summary>
        public List<string> LiefereSpaltenüberschriften(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            List<string> lSpalten = new List<string>();
            ColumnsCollection lColumns = null;
            switch (pAdressTyp)
            {
                case AdressImport.VMAdresse.AdressTyp.Organisation:
                    lColumns = this.mGridOrgansationen.DisplayLayout.Bands[0].Columns;
                    break;
                case AdressImport.VMAdresse.AdressTyp.Kontakt:
                    lColumns = this.mGridKontakte.DisplayLayout.Bands[0].Columns;
                    break;
                default:
                    throw new NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdressTyp));
            }

            // Sichtbare Spalten aufnehmen
            SortedList<int, string> lTmpListe = new SortedList<int, string>();
            foreach (UltraGridColumn lColumn in lColumns)
            {
                if (!lColumn.Hidden)
                {
                    if (lColumn.IsBound || Attribut.IstSchlüssel(lColumn.Key))
                    {
                        lTmpListe.Add(lColumn.Header.VisiblePosition, lColumn.Header.Caption);
                    }
                }
            }

            return lTmpListe.Values.ToList();
        }

        /// <summary>
        /// Selects columns the same way as LiefereSpaltenüberschriften, but unbound key columns are
        /// included only when pInklusiveZusätzlichenAttributen is true, and Spalte objects are
        /// returned. OrderBy keeps equal positions in collection order instead of throwing.
        /// </summary>
        public List<Spalte> LiefereSpalten(AdressImport.VMAdresse.AdressTyp pAdressTyp, bool pInklusiveZusätzlichenAttributen)
        {
            List<Spalte> lSpalten = new List<Spalte>();
            ColumnsCollection lColumns = null;
            switch (pAdressTyp)
            {
                case AdressImport.VMAdresse.AdressTyp.Organisation:
                    lColumns = this.mGridOrgansationen.DisplayLayout.Bands[0].Columns;
                    break;
                case AdressImport.VMAdresse.AdressTyp.Kontakt:
                    lColumns = this.mGridKontakte.DisplayLayout.Bands[0].Columns;
                    break;
                default:
                    throw new NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdressTyp));
            }

            // Sichtbare Spalten aufnehmen
            foreach (UltraGridColumn lColumn in lColumns)
            {
                if (!lColumn.Hidden)
                {
                    if (lColumn.IsBound || (pInklusiveZusätzlichenAttributen && Attribut.IstSchlüssel(lColumn.Key)))
                    {
                        lSpalten.Add(new Spalte(lColumn));
                    }
                }
            }

            // Sortiert zurückliefern
            lSpalten = lSpalten.OrderBy(x => x.SichtbarePosition).ToList();
            return lSpalten;
        }

        /// <summary>
        /// Maps the address type to its grid. Any other type throws NotSupportedException, as in
        /// the column methods above.
        /// </summary>
        private UltraGrid LiefereGrid(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            switch (pAdressTyp)
            {
                case AdressImport.VMAdresse.AdressTyp.Organisation:
                    return this.mGridOrgansationen;
                case AdressImport.VMAdresse.AdressTyp.Kontakt:
                    return this.mGridKontakte;
                default:
                    throw new NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdressTyp));
            }
        }

        /// <summary>
        /// Removes the unbound columns whose key Attribut.IstSchlüssel accepts. Bound columns are
        /// never removed, even if their key matches.
        /// </summary>
        private void EntferneSpalten(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            var lGrid = LiefereGrid(pAdressTyp);

            List<string> lSchlüssel = new List<string>();
            foreach (var lColumn in lGrid.DisplayLayout.Bands[0].Columns)
            {
                if (!lColumn.IsBound && Attribut.IstSchlüssel(lColumn.Key))
                {
                    lSchlüssel.Add(lColumn.Key);
                }
            }

            // Keys are gathered first and removed afterwards, because removing columns inside the
            // foreach would change the collection under its enumerator.
            while (lSchlüssel.Count > 0)
            {
                lGrid.DisplayLayout.Bands[0].Columns.Remove(lSchlüssel[0]);
                lSchlüssel.RemoveAt(0);
            }
        }

        /// <summary>
        /// Adds one unbound column per extra attribute, keyed by the attribute's Schlüssel, with an
        /// italic header, width 80 and no sort indicator. Keys already present are skipped, which
        /// is why SetzeDatenquelle removes the old columns first.
        /// </summary>
        private void ErzeugeSpalten(
                AdressImport.VMAdresse.AdressTyp pAdressTyp
                , List<Attribut> pZusätzlicheAttribute)
        {
            // Datenquelle entfernen, da sonst die neuen Spalten nicht angezeigt werden.
            this.EntferneDatenquelle();

            var lGrid = LiefereGrid(pAdressTyp);
            // New columns start at the Information column's visible position and count upwards:
            // with Information at 30 and two attributes, they get 30 and 31. The Information
            // column must exist, or the indexer fails.
            var lVisiblePosition = lGrid.DisplayLayout.Bands[0].Columns[mColumnKeyInformation].Header.VisiblePosition;
            foreach (var lAttribut in pZusätzlicheAttribute)
            {
                // Spalte anlegen
                if (!lGrid.DisplayLayout.Bands[0].Columns.Exists(lAttribut.Schlüssel))
                {
                    var lSpalte = lGrid.DisplayLayout.Bands[0].Columns.Add(lAttribut.Schlüssel, lAttribut.Bezeichnung);
                    // The description stays as tooltip only when the switch below has no case for
                    // the data type. Each listed type replaces it with a database type name.
                    lSpalte.Header.ToolTipText = lAttribut.Beschreibung;
                    lSpalte.Header.Appearance.FontData.Italic = DefaultableBoolean.True;
                    lSpalte.SortIndicator = SortIndicator.None;
                    lSpalte.Header.VisiblePosition = lVisiblePosition;
                    lVisiblePosition++;
                    lSpalte.Width = 80;

                    // Tooltip anpassen
                    switch (lAttribut.DatentypAdapter.Wert)
                    {
                        case AttributDatentyp.Datentyp.Ganzzahl:
                            lSpalte.Header.ToolTipText = "INT";
                            break;
                        case AttributDatentyp.Datentyp.Datum:
                            lSpalte.Header.ToolTipText = "SMALLDATETIME";
                            break;
                        case AttributDatentyp.Datentyp.Währungsbetrag:
                            lSpalte.Header.ToolTipText = "DECIMAL(18, 4)";
                            break;
                        case AttributDatentyp.Datentyp.Kommazahl:
                            lSpalte.Header.ToolTipText = "INT";
                            break;
                        case AttributDatentyp.Datentyp.JaNein:
                            lSpalte.Header.ToolTipText = "BIT";
                            break;
                        case AttributDatentyp.Datentyp.Text:
                        case AttributDatentyp.Datentyp.Verweis:
                        case AttributDatentyp.Datentyp.Unbekannt:
                            lSpalte.Header.ToolTipText = "NVARCHAR(MAX)";
                            break;
                    }

                    // Only text attributes get multiline cells, which the 8-line limit set in
                    // Aktivieren lets grow.
                    if (lAttribut.DatentypAdapter.Wert == AttributDatentyp.Datentyp.Text)
                    {
                        lSpalte.CellMultiLine = DefaultableBoolean.True;
                    }
                }
            }
        }

        /// <summary>
        /// Binds a new import source, and the order of steps matters. Filters are cleared first, so
        /// the statistics start from all rows. Old attribute columns are removed and new ones
        /// created before the binding sources get their lists, so the grids show them. Counts are
        /// computed last.
        /// </summary>
        public void SetzeDatenquelle(AdressImport pAdressImportLogik)
        {
            // Re-enables the button that Importiere disables after a run.
            this.mUltraButtonImportieren.Enabled = true;
            this.mAdressImportLogik = pAdressImportLogik;
            this.mGridOrgansationen.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.mGridKontakte.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            this.EntferneSpalten(AdressImport.VMAdresse.AdressTyp.Organisation);
            this.ErzeugeSpalten(AdressImport.VMAdresse.AdressTyp.Organisation, this.mAdressImportLogik.ZusätzlicheAttributeOrganisation);
            this.EntferneSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt);
            this.ErzeugeSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt, this.mAdressImportLogik.ZusätzlicheAttributeKontakt);
            // Binding after the columns exist makes each row fire InitializeRow, which fills the
            // attribute and status cells.
            this.mBindingSourceOrganisationen.DataSource = pAdressImportLogik.OrganisationenFremdsystem;
            this.mBindingSourceKontakte.DataSource = pAdressImportLogik.KontakteFremdsystem;
            this.AktualisiereStatistik(false);

            // Events anhängen
            this.mAdressImportLogik.Start -= new AdressImport.StartEventHandler(mAdressImportLogik_Start);
            this.mAdressImportLogik.Start += new AdressImport.StartEventHandler(mAdressImportLogik_Start);
            this.mAdressImportLogik.VerarbeiteDatensatz -= new AdressImport.VerarbeiteDatensatzEventHandler(mAdressImportLogik_VerarbeiteDatensatz);
            this.mAdressImportLogik.VerarbeiteDatensatz += new AdressImport.VerarbeiteDatensatzEventHandler(mAdressImportLogik_VerarbeiteDatensatz);
            this.mAdressImportLogik.Ende -= new AdressImport.EndeEventHandler(mAdressImportLogik_Ende);
            this.mAdressImportLogik.Ende += new AdressImport.EndeEventHandler(mAdressImportLogik_Ende);

            // Progressbar initialisieren
            this.mProgressBar.Minimum = 0;
            // The Start event sets Maximum later, from the record counts.
            this.mProgressBar.Value = 0;
        }

        /// <summary>
        /// Sets the progress range to the total number of records announced. For example, 120
        /// organisations and 380 contacts give a maximum of 500.
        /// </summary>
        private void mAdressImportLogik_Start(AdressImport pQuelle, AdressImport.StartEventArgs pArgumente)
        {
            this.mProgressBar.Maximum = pArgumente.AnzahlOrganisationen + pArgumente.AnzahlKontakte;
            this.mProgressBar.Value = 0;
        }

        private void mAdressImportLogik_VerarbeiteDatensatz(AdressImport pQuelle, AdressImport.DatensatzEventArgs pArgumente)
        {
            // DatensatzNr must lie between 0 and Maximum, otherwise ProgressBar.Value throws
            // ArgumentOutOfRangeException.
            this.mProgressBar.Value = pArgumente.DatensatzNr;
            // Processes pending window messages so the progress bar and labels repaint between
            // records.
            System.Windows.Forms.Application.DoEvents();
            // Passing true limits the update to error and imported counts; totals and OK counts
            // keep their pre-import values.
            this.AktualisiereStatistik(true);
        }

        private void mAdressImportLogik_Ende(AdressImport pQuelle, AdressImport.EndeEventArgs pArgumente)
        {
            // Fills the bar whatever record number was last reported.
            this.mProgressBar.Value = this.mProgressBar.Maximum;
            this.AktualisiereStatistik(true);
        }

        /// <summary>
        /// Recomputes the statistics labels from the rows that pass each grid's filters. With
        /// pWährendImport false it also writes totals, OK and possible-duplicate counts; error and
        /// imported counts are always written. The format ##,#0.## turns whole counts into digits
        /// with the current culture's group separator, and 0 for none.
        /// </summary>
        private void AktualisiereStatistik(bool pWährendImport)
        {
            List<AdressImport.VMOrganisation> lOrganisationenImFilter = this.LiefereImFilterEnhaltene<AdressImport.VMOrganisation>(this.mGridOrgansationen);
            List<AdressImport.VMKontakte> lKontakteImFilter = this.LiefereImFilterEnhaltene<AdressImport.VMKontakte>(this.mGridKontakte);
            int lAnzahlFehler = 0;

            // Anzahl
            if (!pWährendImport)
            {
                // Shows the total, then the counts with action Neu and Ersetzen. For example, 10
                // rows with 6 new and 3 replace give "10 (6, 3)"; rows with other actions appear
                // only in the total.
                this.mLabelOrgAnzahl.Text = lOrganisationenImFilter.Count.ToString("##,#0.##") +
                        " (" + lOrganisationenImFilter.Where(x => x.Aktion == AdressImport.ImportAktion.Neu).Count().ToString("##,#0.##") + ", " +
                        lOrganisationenImFilter.Where(x => x.Aktion == AdressImport.ImportAktion.Ersetzen).Count().ToString("##,#0.##") + ")";
                int lOkMitInfoCount = lOrganisationenImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.OKmitInfo).Count();
                int lMöglichesDuplikatCount = lOrganisationenImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.MöglichesDuplikat).Count();
                // The OK figure includes OKmitInfo and MöglichesDuplikat rows, and the bracket
                // shows those two together. For example, 5 OK, 2 with info and 1 duplicate give "8
                // (3)", the caption OK (mit Hinweis) and the visible info icon.
                this.mLabelOrgOK.Text = (lOrganisationenImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.OK).Count() + lOkMitInfoCount + lMöglichesDuplikatCount).ToString("##,#0.##");
                if (lOkMitInfoCount + lMöglichesDuplikatCount > 0)
                {
                    this.mLabelOrgOK.Text += " (" + (lOkMitInfoCount + lMöglichesDuplikatCount).ToString("##,#0.##") + ")";
                    this.mLabelOrgOKundHinweis.Text = "OK (mit Hinweis):";
                    this.mPictureBoxHinweisOrg.Visible = true;
                }
                else
                {
                    this.mLabelOrgOKundHinweis.Text = "OK:";
                    this.mPictureBoxHinweisOrg.Visible = false;
                }

                // The "-> Anzeigen" suffix appears only when the count is above zero. Clicking the
                // link runs FilterDaten for that status.
                if (lMöglichesDuplikatCount > 0)
                {
                    this.mLinkLabelMöglicheOrgDuplikate.Text = lMöglichesDuplikatCount.ToString("##,#0.##") + " -> Anzeigen";
                }
                else
                {
                    this.mLinkLabelMöglicheOrgDuplikate.Text = lMöglichesDuplikatCount.ToString("##,#0.##");
                }
            }

            // Fehler
            lAnzahlFehler = lOrganisationenImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.Fehler).Count();
            // Unlike the block above, error and imported counts are written in both modes.
            if (lAnzahlFehler > 0)
            {
                this.mLinkLabelOrgFehler.Text = lAnzahlFehler.ToString("##,#0.##") + " -> Anzeigen";
            }
            else
            {
                this.mLinkLabelOrgFehler.Text = lAnzahlFehler.ToString("##,#0.##");
            }

            // Importiert
            this.mLabelOrgImportiert.Text = lOrganisationenImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.Importiert).Count().ToString("##,#0.##");

            // Anzahl
            if (!pWährendImport)
            {
                // Same calculation as for organisations, applied to the contact grid's filtered
                // rows.
                this.mLabelKontaktAnzahl.Text = lKontakteImFilter.Count.ToString("##,#0.##") +
                    " (" + lKontakteImFilter.Where(x => x.Aktion == AdressImport.ImportAktion.Neu).Count().ToString("##,#0.##") + ", " +
                    lKontakteImFilter.Where(x => x.Aktion == AdressImport.ImportAktion.Ersetzen).Count().ToString("##,#0.##") + ")";
                int lOkMitInfoCount = lKontakteImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.OKmitInfo).Count();
                int lMöglichesDuplikatCount = lKontakteImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.MöglichesDuplikat).Count();
                this.mLabelKontaktOK.Text = (lKontakteImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.OK).Count() + lOkMitInfoCount + lMöglichesDuplikatCount).ToString("##,#0.##");
                if (lOkMitInfoCount + lMöglichesDuplikatCount > 0)
                {
                    this.mLabelKontaktOK.Text += " (" + (lOkMitInfoCount + lMöglichesDuplikatCount).ToString("##,#0.##") + ")";
                    this.mLabelKontakteOKundHinweis.Text = "OK (mit Hinweis):";
                    this.mPictureBoxHinweisKontakte.Visible = true;
                }
                else
                {
                    this.mLabelKontakteOKundHinweis.Text = "OK:";
                    this.mPictureBoxHinweisKontakte.Visible = false;
                }

                if (lMöglichesDuplikatCount > 0)
                {
                    this.mLinkLabelMöglicheKontaktDuplikate.Text = lMöglichesDuplikatCount.ToString("##,#0.##") + " -> Anzeigen";
                }
                else
                {
                    this.mLinkLabelMöglicheKontaktDuplikate.Text = lMöglichesDuplikatCount.ToString("##,#0.##");
                }

            }

            // Fehler
            lAnzahlFehler = lKontakteImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.Fehler).Count();
            if (lAnzahlFehler > 0)
            {
                this.mLinkLabelKontakteFehler.Text = lAnzahlFehler.ToString("##,#0.##") + " -> Anzeigen";
            }
            else
            {
                this.mLinkLabelKontakteFehler.Text = lAnzahlFehler.ToString("##,#0.##");
            }

            // Importiert
            this.mLabelKontaktImportiert.Text = lKontakteImFilter.Where(x => x.Status == AdressImport.DatensatzStatus.Importiert).Count().ToString("##,#0.##");
        }

        /// <summary>
        /// Runs for each row the grid initialises or refreshes. It resets the row appearance, then
        /// fills the unbound cells from the VMOrganisation behind the row and picks the icon
        /// appearance by status. Rows that hold something other than a VMOrganisation, and hidden
        /// rows, get only the reset.
        /// </summary>
        private void mGridOrgansationen_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Appearance.Reset();
            AdressImport.VMOrganisation lOrg = e.Row.ListObject as AdressImport.VMOrganisation;
            if (lOrg != null)
            {
                if (!e.Row.Hidden)
                {
                    // Werte setzen
                    foreach (Attribut lAttribut in this.mAdressImportLogik.ZusätzlicheAttributeOrganisation)
                    {
                        if (e.Row.Band.Columns.Exists(lAttribut.Schlüssel)
                            && !e.Row.Band.Columns[lAttribut.Schlüssel].Hidden)
                        {
                            // Attribute keys are parsed as Guid to index the view model, so a key
                            // that is not a GUID string makes Guid.Parse throw FormatException.
                            e.Row.Cells[lAttribut.Schlüssel].Value = lOrg[Guid.Parse(lAttribut.Schlüssel)];
                        }
                    }
                    // Status and action are copied as text. The status text is what FilterDaten's
                    // equality filter compares against.
                    e.Row.Cells[mColumnKeyInformation].Value = lOrg.Infomeldung;
                    e.Row.Cells[mColumnKeyStatus].Value = lOrg.StatusAlsText;
                    e.Row.Cells[mColumnKeyAktion].Value = lOrg.AktionAlsText;

                    // Zeilen-Symbol definieren (OK, OKmitHinweis, Fehler)
                    switch (lOrg.Status)
                    {
                        case AdressImport.DatensatzStatus.OK:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungOrganisationOK;
                            break;
                        case AdressImport.DatensatzStatus.OKmitInfo:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungOrganisationInfo;
                            break;
                        // Possible duplicates share the info icon with OKmitInfo. A status without
                        // a case leaves the icon cell's appearance as it was.
                        case AdressImport.DatensatzStatus.MöglichesDuplikat:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungOrganisationInfo;
                            break;
                        case AdressImport.DatensatzStatus.Fehler:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungOrganisationFehler;
                            break;
                        case AdressImport.DatensatzStatus.Importiert:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungOrganisationImport;
                            break;
                    }
                }
            }
        }

        private void mGridOrgansationen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Each appearance is cloned from the band's default cell appearance, so setting its
            // image does not change the default for all cells. InitializeRow relies on these four
            // fields.
            this.mZellenDarstellungOrganisationOK = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungOrganisationOK.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.OK);
            this.mZellenDarstellungOrganisationInfo = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungOrganisationInfo.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.OKmitInfo);
            this.mZellenDarstellungOrganisationFehler = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungOrganisationFehler.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.Fehler);
            this.mZellenDarstellungOrganisationImport = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungOrganisationImport.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.Importiert);

        }

        /// <summary>
        /// Same procedure as mGridOrgansationen_InitializeRow, applied to VMKontakte rows with the
        /// contact appearances.
        /// </summary>
        private void mGridKontakte_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Appearance.Reset();
            AdressImport.VMKontakte lKt = e.Row.ListObject as AdressImport.VMKontakte;
            if (lKt != null)
            {
                if (!e.Row.Hidden)
                {
                    // Werte setzen
                    foreach (Attribut lAttribut in this.mAdressImportLogik.ZusätzlicheAttributeKontakt)
                    {
                        if (e.Row.Band.Columns.Exists(lAttribut.Schlüssel)
                            && !e.Row.Band.Columns[lAttribut.Schlüssel].Hidden)
                        {
                            e.Row.Cells[lAttribut.Schlüssel].Value = lKt[Guid.Parse(lAttribut.Schlüssel)];
                        }
                    }
                    e.Row.Cells[mColumnKeyInformation].Value = lKt.Infomeldung;
                    e.Row.Cells[mColumnKeyStatus].Value = lKt.StatusAlsText;
                    e.Row.Cells[mColumnKeyAktion].Value = lKt.AktionAlsText;

                    // Zeilen-Symbol definieren (OK, OKmitHinweis, Fehler)
                    switch (lKt.Status)
                    {
                        case AdressImport.DatensatzStatus.OK:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungKontaktOK;
                            break;
                        case AdressImport.DatensatzStatus.OKmitInfo:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungKontaktInfo;
                            break;
                        case AdressImport.DatensatzStatus.MöglichesDuplikat:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungKontaktInfo;
                            break;
                        case AdressImport.DatensatzStatus.Fehler:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungKontaktFehler;
                            break;
                        case AdressImport.DatensatzStatus.Importiert:
                            e.Row.Cells[mColumnKeyIcon].Appearance = this.mZellenDarstellungKontaktImport;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the contact grid's four icon appearances in the same way as for organisations.
        /// </summary>
        private void mGridKontakte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.mZellenDarstellungKontaktOK = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungKontaktOK.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.OK);
            this.mZellenDarstellungKontaktInfo = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungKontaktInfo.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.OKmitInfo);
            this.mZellenDarstellungKontaktFehler = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungKontaktFehler.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.Fehler);
            this.mZellenDarstellungKontaktImport = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            this.mZellenDarstellungKontaktImport.Image = AdressImport.VMAdresse.LiefereBild(AdressImport.DatensatzStatus.Importiert);
        }

        /// <summary>
        /// The import starts only through this button, which Importiere disables after a completed
        /// run.
        /// </summary>
        private void mUltraButtonImportieren_Click(object sender, EventArgs e)
        {
            this.Importiere();
        }
        #endregion

        /// <summary>
        /// Returns the list objects of rows that pass the grid's filters, leaving out group-by
        /// rows. The cast throws InvalidCastException if a row holds an object that is not a T.
        /// </summary>
        private List<T> LiefereImFilterEnhaltene<T>(UltraGrid pGrid)
            where T : AdressImport.VMAdresse
        {
            return pGrid.Rows.GetFilteredInNonGroupByRows().Select(lZeile => (T)lZeile.ListObject).ToList();
        }

        /// <summary>
        /// Keeps only filtered rows with action Neu or Ersetzen. Rows with any other action are not
        /// passed to the import, even when visible.
        /// </summary>
        private List<T> LiefereZuImportierendeDaten<T>(UltraGrid pGrid)
            where T : AdressImport.VMAdresse
        {
            return LiefereImFilterEnhaltene<T>(
                        pGrid).Where(lAdresse => lAdresse.Aktion == AdressImport.ImportAktion.Neu
                                                || lAdresse.Aktion == AdressImport.ImportAktion.Ersetzen).ToList();
        }

        /// <summary>
        /// Offers a database backup, then asks for confirmation with the number of records to
        /// import. It then imports the filtered Neu and Ersetzen rows and refreshes both grids.
        /// Declining the backup still continues; declining the confirmation returns with the
        /// default cursor and nothing imported.
        /// </summary>
        private void Importiere()
        {
            // Gab es schon mal eine Sicherung?
            DateTime? lLetzterEintrag = this.Kontext.Speicher.LiefereDatumLetzteSicherung();
            string lNachricht;
            // Null means no backup date is recorded. Otherwise the date is formatted with the
            // current culture.
            if (lLetzterEintrag != null)
            {
                lNachricht = string.Format("Die Datenbank wurde am '{0}' zum letzten Mal gesichert.", lLetzterEintrag);
            }
            else
            {
                lNachricht = "Es wurde noch nie eine Sicherung der Datenbank erstellt.";
            }

            lNachricht = lNachricht + "\r\n\r\nWollen Sie jetzt eine Sicherung der Datenbank in das Standardverzeichnis" +
                                            " durchführen lassen?";
            if (Meldungen.ZeigeJaNeinMeldung(this, lNachricht) == MsgBoxJaNeinAntwort.Ja)
            {
                UIHilfsfunktionen.SichereDatenbank(mKontext, this);
            }

            // Worklflow
            this.Cursor = Cursors.WaitCursor;

            // Wenn Datensätze ausgefiltert sind, dann wird darauf hingewiesen, dass nur die sichtbaren importiert werden
            List<AdressImport.VMOrganisation> lOrganisationenImFilter = this.LiefereZuImportierendeDaten<AdressImport.VMOrganisation>(this.mGridOrgansationen);
            List<AdressImport.VMKontakte> lKontakteImFilter = this.LiefereZuImportierendeDaten<AdressImport.VMKontakte>(this.mGridKontakte);
            lNachricht = string.Empty;
            // If either grid has a filter set, the confirmation warns that only the records not
            // filtered out will be imported.
            if (this.SindFilterGesetzt())
            {
                lNachricht = "Es werden nur Daten importiert, die nicht ausgefiltert sind!\r\n\r\n";
            }

            if (Meldungen.ZeigeJaNeinMeldung(
                this
                , lNachricht + String.Format("'{0} Organisation(en) und '{1}' Kontakt(e) werden importiert.\r\n\r\nWollen Sie wirklich weiterfahren?",
                                            lOrganisationenImFilter.Count(), lKontakteImFilter.Count)) == MsgBoxJaNeinAntwort.Nein)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Import durchführen
            this.Cursor = Cursors.WaitCursor;
            this.mProgressBar.Visible = true;
            // Only the two value switches are passed here. Bestehende Aktualisieren takes effect
            // earlier, through Validiere in the checkbox handler.
            this.mAdressImportLogik.Importiere(
                lOrganisationenImFilter
                , lKontakteImFilter
                , this.mCheckEditorNurDefinierteWerteÜbernehmen.Checked
                , this.mCheckEditorNurUndefinierteWerteÜberschreiben.Checked);

            // Daten aktualisieren
            this.mGridOrgansationen.Rows.Refresh(RefreshRow.FireInitializeRow);
            // Firing InitializeRow again rewrites the status, action and icon cells of every row
            // in both grids with the import's outcome.
            this.mGridKontakte.Rows.Refresh(RefreshRow.FireInitializeRow);
            Meldungen.ZeigeInfoMeldung(
                this
                , "Der Import wurde durchgeführt!" +
                    "\r\nPrüfen Sie die Listen und die Statistik, um zu erfahren, welche Aktionen durchgeführt wurden." +
                    "\r\n\r\nSie müssen die Daten erneut aus der Quelle einlesen, um einen erneuten Import durchzuführen!");
            // Stays disabled until SetzeDatenquelle binds freshly read data.
            this.mUltraButtonImportieren.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// True as soon as any column filter in the first band of either grid has at least one
        /// condition.
        /// </summary>
        private bool SindFilterGesetzt()
        {
            if (this.mGridOrgansationen.DisplayLayout.Bands[0].ColumnFilters.Cast<ColumnFilter>()
                                    .Where(lColumnFilter => lColumnFilter.FilterConditions.Count > 0).ToList().Count > 0)
            {
                return true;
            }

            return this.mGridKontakte.DisplayLayout.Bands[0].ColumnFilters.Cast<ColumnFilter>()
                                    .Where(lColumnFilter => lColumnFilter.FilterConditions.Count > 0).ToList().Count > 0;
        }

        private void mPictureBoxOrganisationenExportieren_Click(Object sender, EventArgs e)
        {
            this.Exportiere(AdressImport.VMAdresse.AdressTyp.Organisation);
        }

        private void mPictureBoxKontakteExportieren_Click(Object sender, EventArgs e)
        {
            this.Exportiere(AdressImport.VMAdresse.AdressTyp.Kontakt);
        }

        /// <summary>
        /// Exports the grid for the given type to a fixed file name in the user's Personal folder;
        /// any other type throws.
        /// </summary>
        private void Exportiere(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            this.Cursor = Cursors.WaitCursor;
            switch (pAdressTyp)
            {
                case AdressImport.VMAdresse.AdressTyp.Organisation:
                    this.Exportiere(this.mGridOrgansationen
                                        , System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                                        , "Organisationen.xls");
                    break;
                case AdressImport.VMAdresse.AdressTyp.Kontakt:
                    this.Exportiere(this.mGridKontakte, System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                                        , "Kontakte.xls");
                    break;
                default:
                    throw new NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdressTyp));
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Exports the grid to an Excel file and opens it. The file name goes through
        /// HilfsFunktionen.BildeGültigenDateinamen, then BildeFreienDateinamen with the folder, and
        /// the resulting path is used and returned. The ExportStarted handler is attached for this
        /// run only and detached in finally. The cursor is also reset there, whether the export
        /// succeeds or throws.
        /// </summary>
        private string Exportiere(UltraGrid pGrid, string pVerzeichnis, string pDateiName)
        {
            UltraGridExcelExporter lExcelExporter = new UltraGridExcelExporter();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lExcelExporter.ExportStarted += new ExportStartedEventHandler(lExcelExporter_ExportStarted);

                // Datei erzeugen
                string lDatei = HilfsFunktionen.BildeGültigenDateinamen(pDateiName);
                var lTmpDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(pVerzeichnis, lDatei));
                lExcelExporter.Export(pGrid, lTmpDateiname);

                // Datei starten
                HilfsFunktionen.StarteProgrammZuDatei(lTmpDateiname);
                return lTmpDateiname;
            }
            catch
            {
                throw;
            }
            finally
            {
                lExcelExporter.ExportStarted -= new ExportStartedEventHandler(lExcelExporter_ExportStarted);
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides the icon column in the layout handed to the exporter, so it is left out of the
        /// file.
        /// </summary>
        private void lExcelExporter_ExportStarted(object sender, ExportStartedEventArgs e)
        {
            this.VersteckeSpalten(e.Layout.Bands[0]);
        }

        /// <summary>
        /// Keys of columns left out of exports. The only entry equals mColumnKeyIcon.
        /// </summary>
        private string[] mVersteckeSpaltenExport = new string[] { "UnboundColumnIcon" };

        private void VersteckeSpalten(UltraGridBand pBand)
        {
            // Keys with no matching column in the band are skipped.
            if (this.mVersteckeSpaltenExport != null)
            {
                foreach (string lSchlüssel in this.mVersteckeSpaltenExport)
                {
                    if (pBand.Columns.Exists(lSchlüssel))
                    {
                        pBand.Columns[lSchlüssel].Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// True from construction until Aktivieren completes, and again during each activation.
        /// While it is set, check changes do not revalidate.
        /// </summary>
        bool mInitialisierung = true;

        /// <summary>
        /// Revalidates all records with the new Bestehende Aktualisieren setting. It then rewrites
        /// every row and recounts, so the grids show the result of the new validation.
        /// </summary>
        private void mCheckEditorBestehendeAktualisieren_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mInitialisierung)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            this.mAdressImportLogik.Validiere(this.mCheckEditorBestehendeAktualisieren.Checked);

            // Daten aktualisieren
            this.mGridOrgansationen.Rows.Refresh(RefreshRow.FireInitializeRow);
            this.mGridKontakte.Rows.Refresh(RefreshRow.FireInitializeRow);
            this.AktualisiereStatistik(false);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces all filters of the grid with a single equality filter on the status text
        /// column, discarding filters the user had set. The text comes from LiefereStatusAlsText,
        /// so it matches only while it equals the StatusAlsText that InitializeRow writes into that
        /// column.
        /// </summary>
        private void FilterDaten(AdressImport.VMAdresse.AdressTyp pAdressTyp
            , AdressImport.DatensatzStatus pDatensatzStatus)
        {
            this.Cursor = Cursors.WaitCursor;
            var lGrid = this.LiefereGrid(pAdressTyp);
            lGrid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            string lAnzuzeigenderText = AdressImport.VMAdresse.LiefereStatusAlsText(pDatensatzStatus);
            lGrid.DisplayLayout.Bands[0].ColumnFilters[mColumnKeyStatus]
                .FilterConditions.Add(new FilterCondition(FilterComparisionOperator.Equals, lAnzuzeigenderText));
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each of these four link handlers filters its grid to one status, either possible
        /// duplicates or errors.
        /// </summary>
        private void mLinkLabelMöglicheOrgDuplikate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.FilterDaten(AdressImport.VMAdresse.AdressTyp.Organisation, AdressImport.DatensatzStatus.MöglichesDuplikat);
        }

        private void mLinkLabelOrgFehler_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.FilterDaten(AdressImport.VMAdresse.AdressTyp.Organisation, AdressImport.DatensatzStatus.Fehler);
        }

        private void mLinkLabelMöglicheKontaktDuplikate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.FilterDaten(AdressImport.VMAdresse.AdressTyp.Kontakt, AdressImport.DatensatzStatus.MöglichesDuplikat);
        }

        private void mLinkLabelKontakteFehler_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.FilterDaten(AdressImport.VMAdresse.AdressTyp.Kontakt, AdressImport.DatensatzStatus.Fehler);
        }

        #region Designer generated code

        /// <summary>
        /// Disposes the container that owns the binding sources, tooltip and filter provider, then
        /// the base control.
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
        /// Creates both grids, each with bound columns and four unbound ones: icon, status, action
        /// and information at indexes 0 to 3. It also creates the statistics group boxes and the
        /// import controls. The three check editors start checked, and row filtering stays off
        /// until Aktivieren enables it. The grid, link, picture-box, button and checkbox handlers
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdressImportVorschau));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMOrganisation", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuOrganisationDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Typ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FremdsystemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Telefon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Webseite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InRechnungsadresseVerwenden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bemerkungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Land");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Infomeldung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyIcon, 0);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyStatus, 1);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyAktion, 2);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyInformation, 3);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMKontakte", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationIdDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Typ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FremdsystemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationFremdsystemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Organisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Briefanrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nachname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Abteilung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TelefonHaupt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TelefonDirekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TelefonPrivat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TelefonMobil");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailGeschäft");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailPrivat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Webseite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KeineMehrwertsteuer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIBUPersonenkontoNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIBUAdressNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bemerkungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Geburtsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Land");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Infomeldung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyIcon, 0);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyStatus, 1);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyAktion, 2);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mColumnKeyInformation, 3);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mCheckEditorNurUndefinierteWerteÜberschreiben = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mCheckEditorNurDefinierteWerteÜbernehmen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mProgressBar = new System.Windows.Forms.ProgressBar();
            this.mUltraFormattedLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxHinweisKontakte = new System.Windows.Forms.PictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelKontaktImportiert = new Infragistics.Win.Misc.UltraLabel();
            this.mLinkLabelKontakteFehler = new System.Windows.Forms.LinkLabel();
            this.mLinkLabelMöglicheKontaktDuplikate = new System.Windows.Forms.LinkLabel();
            this.mPictureBoxKontakteExportieren = new System.Windows.Forms.PictureBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelKontakteOKundHinweis = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelKontaktOK = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelKontaktAnzahl = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxHinweisOrg = new System.Windows.Forms.PictureBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelOrgImportiert = new Infragistics.Win.Misc.UltraLabel();
            this.mLinkLabelOrgFehler = new System.Windows.Forms.LinkLabel();
            this.mLinkLabelMöglicheOrgDuplikate = new System.Windows.Forms.LinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureBoxOrganisationenExportieren = new System.Windows.Forms.PictureBox();
            this.mLabelOrgOKundHinweis = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelOrgAnzahl = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelOrgOK = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraButtonImportieren = new Infragistics.Win.Misc.UltraButton();
            this.mCheckEditorBestehendeAktualisieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGridOrgansationen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceOrganisationen = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGridKontakte = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceKontakte = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraGridFilterUIProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorNurUndefinierteWerteÜberschreiben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorNurDefinierteWerteÜbernehmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinweisKontakte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxKontakteExportieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinweisOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxOrganisationenExportieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorBestehendeAktualisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridOrgansationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridKontakte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKontakte)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.mCheckEditorNurUndefinierteWerteÜberschreiben);
            this.ultraGroupBox1.Controls.Add(this.mCheckEditorNurDefinierteWerteÜbernehmen);
            this.ultraGroupBox1.Controls.Add(this.mProgressBar);
            this.ultraGroupBox1.Controls.Add(this.mUltraFormattedLinkLabel);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox1.Controls.Add(this.mUltraButtonImportieren);
            this.ultraGroupBox1.Controls.Add(this.mCheckEditorBestehendeAktualisieren);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 390);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(982, 156);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Statistik und weitere Aktionen";
            // 
            // mCheckEditorNurUndefinierteWerteÜberschreiben
            // 
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.Checked = true;
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.Location = new System.Drawing.Point(766, 60);
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.Name = "mCheckEditorNurUndefinierteWerteÜberschreiben";
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.Size = new System.Drawing.Size(210, 19);
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.TabIndex = 326;
            this.mCheckEditorNurUndefinierteWerteÜberschreiben.Text = "Nur undefinierte Werte überschreiben";
            this.toolTip1.SetToolTip(this.mCheckEditorNurUndefinierteWerteÜberschreiben, resources.GetString("mCheckEditorNurUndefinierteWerteÜberschreiben.ToolTip"));
            // 
            // mCheckEditorNurDefinierteWerteÜbernehmen
            // 
            this.mCheckEditorNurDefinierteWerteÜbernehmen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mCheckEditorNurDefinierteWerteÜbernehmen.Checked = true;
            this.mCheckEditorNurDefinierteWerteÜbernehmen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorNurDefinierteWerteÜbernehmen.Location = new System.Drawing.Point(766, 43);
            this.mCheckEditorNurDefinierteWerteÜbernehmen.Name = "mCheckEditorNurDefinierteWerteÜbernehmen";
            this.mCheckEditorNurDefinierteWerteÜbernehmen.Size = new System.Drawing.Size(210, 17);
            this.mCheckEditorNurDefinierteWerteÜbernehmen.TabIndex = 325;
            this.mCheckEditorNurDefinierteWerteÜbernehmen.Text = "Nur definierte Werte übernehmen";
            this.toolTip1.SetToolTip(this.mCheckEditorNurDefinierteWerteÜbernehmen, "Legt fest, ob nur definierte Werte aus der Quelle übernommen werden.\r\nSo kann pro" +
        " Feld definiert werden, ob Daten übernommen werden oder nicht.");
            // 
            // mProgressBar
            // 
            this.mProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mProgressBar.Location = new System.Drawing.Point(613, 83);
            this.mProgressBar.Name = "mProgressBar";
            this.mProgressBar.Size = new System.Drawing.Size(363, 10);
            this.mProgressBar.TabIndex = 324;
            // 
            // mUltraFormattedLinkLabel
            // 
            this.mUltraFormattedLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor2 = System.Drawing.Color.Transparent;
            this.mUltraFormattedLinkLabel.Appearance = appearance15;
            this.mUltraFormattedLinkLabel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mUltraFormattedLinkLabel.Location = new System.Drawing.Point(613, 110);
            this.mUltraFormattedLinkLabel.Name = "mUltraFormattedLinkLabel";
            this.mUltraFormattedLinkLabel.Size = new System.Drawing.Size(351, 40);
            this.mUltraFormattedLinkLabel.TabIndex = 323;
            this.mUltraFormattedLinkLabel.TabStop = true;
            this.mUltraFormattedLinkLabel.Value = resources.GetString("mUltraFormattedLinkLabel.Value");
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.mPictureBoxHinweisKontakte);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.mLabelKontaktImportiert);
            this.ultraGroupBox5.Controls.Add(this.mLinkLabelKontakteFehler);
            this.ultraGroupBox5.Controls.Add(this.mLinkLabelMöglicheKontaktDuplikate);
            this.ultraGroupBox5.Controls.Add(this.mPictureBoxKontakteExportieren);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox5.Controls.Add(this.mLabelKontakteOKundHinweis);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.mLabelKontaktOK);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.mLabelKontaktAnzahl);
            this.ultraGroupBox5.Location = new System.Drawing.Point(284, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(263, 125);
            this.ultraGroupBox5.TabIndex = 322;
            this.ultraGroupBox5.Text = "Kontakte";
            // 
            // mPictureBoxHinweisKontakte
            // 
            this.mPictureBoxHinweisKontakte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mPictureBoxHinweisKontakte.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHinweisKontakte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxHinweisKontakte.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.mPictureBoxHinweisKontakte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxHinweisKontakte.Location = new System.Drawing.Point(107, 40);
            this.mPictureBoxHinweisKontakte.Name = "mPictureBoxHinweisKontakte";
            this.mPictureBoxHinweisKontakte.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxHinweisKontakte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxHinweisKontakte.TabIndex = 329;
            this.mPictureBoxHinweisKontakte.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxHinweisKontakte, "Zu einigen Datensätzen gibt es Hinweise");
            this.mPictureBoxHinweisKontakte.Visible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(11, 101);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel5.TabIndex = 324;
            this.ultraLabel5.Text = "Importiert:";
            // 
            // mLabelKontaktImportiert
            // 
            this.mLabelKontaktImportiert.Location = new System.Drawing.Point(133, 101);
            this.mLabelKontaktImportiert.Name = "mLabelKontaktImportiert";
            this.mLabelKontaktImportiert.Size = new System.Drawing.Size(110, 14);
            this.mLabelKontaktImportiert.TabIndex = 325;
            this.mLabelKontaktImportiert.Text = "Anzahl:";
            // 
            // mLinkLabelKontakteFehler
            // 
            this.mLinkLabelKontakteFehler.ActiveLinkColor = System.Drawing.Color.Red;
            this.mLinkLabelKontakteFehler.LinkColor = System.Drawing.Color.Red;
            this.mLinkLabelKontakteFehler.Location = new System.Drawing.Point(133, 81);
            this.mLinkLabelKontakteFehler.Name = "mLinkLabelKontakteFehler";
            this.mLinkLabelKontakteFehler.Size = new System.Drawing.Size(124, 17);
            this.mLinkLabelKontakteFehler.TabIndex = 324;
            this.mLinkLabelKontakteFehler.TabStop = true;
            this.mLinkLabelKontakteFehler.Text = "60 -> Anzeigen";
            this.mLinkLabelKontakteFehler.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKontakteFehler_LinkClicked);
            // 
            // mLinkLabelMöglicheKontaktDuplikate
            // 
            this.mLinkLabelMöglicheKontaktDuplikate.ActiveLinkColor = System.Drawing.Color.Blue;
            this.mLinkLabelMöglicheKontaktDuplikate.Location = new System.Drawing.Point(133, 61);
            this.mLinkLabelMöglicheKontaktDuplikate.Name = "mLinkLabelMöglicheKontaktDuplikate";
            this.mLinkLabelMöglicheKontaktDuplikate.Size = new System.Drawing.Size(124, 17);
            this.mLinkLabelMöglicheKontaktDuplikate.TabIndex = 323;
            this.mLinkLabelMöglicheKontaktDuplikate.TabStop = true;
            this.mLinkLabelMöglicheKontaktDuplikate.Text = "60 -> Anzeigen";
            this.mLinkLabelMöglicheKontaktDuplikate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelMöglicheKontaktDuplikate_LinkClicked);
            // 
            // mPictureBoxKontakteExportieren
            // 
            this.mPictureBoxKontakteExportieren.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mPictureBoxKontakteExportieren.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxKontakteExportieren.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxKontakteExportieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxKontakteExportieren.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxKontakteExportieren.Location = new System.Drawing.Point(236, 17);
            this.mPictureBoxKontakteExportieren.Name = "mPictureBoxKontakteExportieren";
            this.mPictureBoxKontakteExportieren.Size = new System.Drawing.Size(21, 21);
            this.mPictureBoxKontakteExportieren.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxKontakteExportieren.TabIndex = 322;
            this.mPictureBoxKontakteExportieren.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxKontakteExportieren, "Eingelesene Kontakte exportieren.\r\nDer Filter wird berücksichtigt, es werden also" +
        "\r\nnur die sichtbaren Datensätze exportiert!");
            this.mPictureBoxKontakteExportieren.Click += new System.EventHandler(this.mPictureBoxKontakteExportieren_Click);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(11, 21);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel12.TabIndex = 313;
            this.ultraLabel12.Text = "Total (Neu, Ersetzen):";
            // 
            // mLabelKontakteOKundHinweis
            // 
            this.mLabelKontakteOKundHinweis.Location = new System.Drawing.Point(11, 41);
            this.mLabelKontakteOKundHinweis.Name = "mLabelKontakteOKundHinweis";
            this.mLabelKontakteOKundHinweis.Size = new System.Drawing.Size(96, 14);
            this.mLabelKontakteOKundHinweis.TabIndex = 314;
            this.mLabelKontakteOKundHinweis.Text = "OK (mit Hinweis):";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(11, 61);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel10.TabIndex = 315;
            this.ultraLabel10.Text = "Mögliche Duplikate;";
            // 
            // mLabelKontaktOK
            // 
            this.mLabelKontaktOK.Location = new System.Drawing.Point(133, 41);
            this.mLabelKontaktOK.Name = "mLabelKontaktOK";
            this.mLabelKontaktOK.Size = new System.Drawing.Size(110, 14);
            this.mLabelKontaktOK.TabIndex = 318;
            this.mLabelKontaktOK.Text = "Anzahl:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(11, 81);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel9.TabIndex = 316;
            this.ultraLabel9.Text = "Fehler;";
            // 
            // mLabelKontaktAnzahl
            // 
            this.mLabelKontaktAnzahl.Location = new System.Drawing.Point(133, 21);
            this.mLabelKontaktAnzahl.Name = "mLabelKontaktAnzahl";
            this.mLabelKontaktAnzahl.Size = new System.Drawing.Size(97, 14);
            this.mLabelKontaktAnzahl.TabIndex = 317;
            this.mLabelKontaktAnzahl.Text = "Anzahl:";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.mPictureBoxHinweisOrg);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.mLabelOrgImportiert);
            this.ultraGroupBox4.Controls.Add(this.mLinkLabelOrgFehler);
            this.ultraGroupBox4.Controls.Add(this.mLinkLabelMöglicheOrgDuplikate);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.mPictureBoxOrganisationenExportieren);
            this.ultraGroupBox4.Controls.Add(this.mLabelOrgOKundHinweis);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.mLabelOrgAnzahl);
            this.ultraGroupBox4.Controls.Add(this.mLabelOrgOK);
            this.ultraGroupBox4.Location = new System.Drawing.Point(15, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(263, 125);
            this.ultraGroupBox4.TabIndex = 321;
            this.ultraGroupBox4.Text = "Organisationen";
            // 
            // mPictureBoxHinweisOrg
            // 
            this.mPictureBoxHinweisOrg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mPictureBoxHinweisOrg.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHinweisOrg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxHinweisOrg.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.mPictureBoxHinweisOrg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxHinweisOrg.Location = new System.Drawing.Point(107, 40);
            this.mPictureBoxHinweisOrg.Name = "mPictureBoxHinweisOrg";
            this.mPictureBoxHinweisOrg.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxHinweisOrg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxHinweisOrg.TabIndex = 328;
            this.mPictureBoxHinweisOrg.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxHinweisOrg, "Zu einigen Datensätzen gibt es Hinweise");
            this.mPictureBoxHinweisOrg.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(11, 101);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel6.TabIndex = 326;
            this.ultraLabel6.Text = "Importiert:";
            // 
            // mLabelOrgImportiert
            // 
            this.mLabelOrgImportiert.Location = new System.Drawing.Point(133, 101);
            this.mLabelOrgImportiert.Name = "mLabelOrgImportiert";
            this.mLabelOrgImportiert.Size = new System.Drawing.Size(110, 14);
            this.mLabelOrgImportiert.TabIndex = 327;
            this.mLabelOrgImportiert.Text = "Anzahl:";
            // 
            // mLinkLabelOrgFehler
            // 
            this.mLinkLabelOrgFehler.ActiveLinkColor = System.Drawing.Color.Red;
            this.mLinkLabelOrgFehler.LinkColor = System.Drawing.Color.Red;
            this.mLinkLabelOrgFehler.Location = new System.Drawing.Point(133, 81);
            this.mLinkLabelOrgFehler.Name = "mLinkLabelOrgFehler";
            this.mLinkLabelOrgFehler.Size = new System.Drawing.Size(121, 17);
            this.mLinkLabelOrgFehler.TabIndex = 325;
            this.mLinkLabelOrgFehler.TabStop = true;
            this.mLinkLabelOrgFehler.Text = "60 -> Anzeigen";
            this.mLinkLabelOrgFehler.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelOrgFehler_LinkClicked);
            // 
            // mLinkLabelMöglicheOrgDuplikate
            // 
            this.mLinkLabelMöglicheOrgDuplikate.ActiveLinkColor = System.Drawing.Color.Blue;
            this.mLinkLabelMöglicheOrgDuplikate.Location = new System.Drawing.Point(133, 61);
            this.mLinkLabelMöglicheOrgDuplikate.Name = "mLinkLabelMöglicheOrgDuplikate";
            this.mLinkLabelMöglicheOrgDuplikate.Size = new System.Drawing.Size(121, 17);
            this.mLinkLabelMöglicheOrgDuplikate.TabIndex = 324;
            this.mLinkLabelMöglicheOrgDuplikate.TabStop = true;
            this.mLinkLabelMöglicheOrgDuplikate.Text = "60 -> Anzeigen";
            this.mLinkLabelMöglicheOrgDuplikate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelMöglicheOrgDuplikate_LinkClicked);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(11, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel1.TabIndex = 322;
            this.ultraLabel1.Text = "Total (Neu, Ersetzen):";
            // 
            // mPictureBoxOrganisationenExportieren
            // 
            this.mPictureBoxOrganisationenExportieren.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mPictureBoxOrganisationenExportieren.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxOrganisationenExportieren.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxOrganisationenExportieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxOrganisationenExportieren.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxOrganisationenExportieren.Location = new System.Drawing.Point(236, 17);
            this.mPictureBoxOrganisationenExportieren.Name = "mPictureBoxOrganisationenExportieren";
            this.mPictureBoxOrganisationenExportieren.Size = new System.Drawing.Size(21, 21);
            this.mPictureBoxOrganisationenExportieren.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxOrganisationenExportieren.TabIndex = 321;
            this.mPictureBoxOrganisationenExportieren.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxOrganisationenExportieren, "Eingelesene Organisationen exportieren.\r\nDer Filter wird berücksichtigt, es werd" +
        "en also\r\nnur die sichtbaren Datensätze exportiert!");
            this.mPictureBoxOrganisationenExportieren.Click += new System.EventHandler(this.mPictureBoxOrganisationenExportieren_Click);
            // 
            // mLabelOrgOKundHinweis
            // 
            this.mLabelOrgOKundHinweis.Location = new System.Drawing.Point(11, 41);
            this.mLabelOrgOKundHinweis.Name = "mLabelOrgOKundHinweis";
            this.mLabelOrgOKundHinweis.Size = new System.Drawing.Size(100, 14);
            this.mLabelOrgOKundHinweis.TabIndex = 2;
            this.mLabelOrgOKundHinweis.Text = "OK (mit Hinweis):";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(11, 61);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "MöglicheDuplikate;";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(11, 81);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Fehler:";
            // 
            // mLabelOrgAnzahl
            // 
            this.mLabelOrgAnzahl.Location = new System.Drawing.Point(133, 21);
            this.mLabelOrgAnzahl.Name = "mLabelOrgAnzahl";
            this.mLabelOrgAnzahl.Size = new System.Drawing.Size(97, 14);
            this.mLabelOrgAnzahl.TabIndex = 5;
            this.mLabelOrgAnzahl.Text = "Anzahl:";
            // 
            // mLabelOrgOK
            // 
            this.mLabelOrgOK.Location = new System.Drawing.Point(133, 41);
            this.mLabelOrgOK.Name = "mLabelOrgOK";
            this.mLabelOrgOK.Size = new System.Drawing.Size(124, 14);
            this.mLabelOrgOK.TabIndex = 6;
            this.mLabelOrgOK.Text = "Anzahl:";
            // 
            // mUltraButtonImportieren
            // 
            this.mUltraButtonImportieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.datenbanksichern_32;
            appearance17.TextHAlignAsString = "Center";
            this.mUltraButtonImportieren.Appearance = appearance17;
            this.mUltraButtonImportieren.ImageSize = new System.Drawing.Size(32, 32);
            this.mUltraButtonImportieren.Location = new System.Drawing.Point(613, 25);
            this.mUltraButtonImportieren.Name = "mUltraButtonImportieren";
            this.mUltraButtonImportieren.Size = new System.Drawing.Size(147, 54);
            this.mUltraButtonImportieren.TabIndex = 311;
            this.mUltraButtonImportieren.Text = "  Importieren in Datenbank";
            this.mUltraButtonImportieren.Click += new System.EventHandler(this.mUltraButtonImportieren_Click);
            // 
            // mCheckEditorBestehendeAktualisieren
            // 
            this.mCheckEditorBestehendeAktualisieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCheckEditorBestehendeAktualisieren.Checked = true;
            this.mCheckEditorBestehendeAktualisieren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorBestehendeAktualisieren.Location = new System.Drawing.Point(766, 26);
            this.mCheckEditorBestehendeAktualisieren.Name = "mCheckEditorBestehendeAktualisieren";
            this.mCheckEditorBestehendeAktualisieren.Size = new System.Drawing.Size(210, 15);
            this.mCheckEditorBestehendeAktualisieren.TabIndex = 310;
            this.mCheckEditorBestehendeAktualisieren.Text = "Bestehende Aktualisieren";
            this.toolTip1.SetToolTip(this.mCheckEditorBestehendeAktualisieren, "Definiert ob die Daten von Organisationen und Kontakten, die bereits in der \r\nTim" +
        "eSafe Leistungserfassungs-Datenbank vorhanden sind, aktualisiert werden sollen.");
            this.mCheckEditorBestehendeAktualisieren.CheckedChanged += new System.EventHandler(this.mCheckEditorBestehendeAktualisieren_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(982, 390);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox2.Controls.Add(this.mGridOrgansationen);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(978, 223);
            this.ultraGroupBox2.TabIndex = 5;
            // 
            // mGridOrgansationen
            // 
            this.mGridOrgansationen.DataSource = this.mBindingSourceOrganisationen;
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance26.BorderColor = System.Drawing.Color.Gray;
            this.mGridOrgansationen.DisplayLayout.Appearance = appearance26;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn4.Header.Caption = "Fremdsystem ID ";
            ultraGridColumn4.Header.ToolTipText = "STRING[200]";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "Kunden-Nr";
            ultraGridColumn5.Header.ToolTipText = "STRING[50]";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "Name*";
            ultraGridColumn6.Header.ToolTipText = "STRING[100]";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.ToolTipText = "STRING[50]";
            ultraGridColumn7.Header.VisiblePosition = 16;
            ultraGridColumn8.Header.ToolTipText = "STRING[50]";
            ultraGridColumn8.Header.VisiblePosition = 18;
            ultraGridColumn9.Header.Caption = "E-Mail";
            ultraGridColumn9.Header.VisiblePosition = 20;
            ultraGridColumn10.Header.ToolTipText = "STRING[100]";
            ultraGridColumn10.Header.VisiblePosition = 19;
            ultraGridColumn11.Header.Caption = "In Rechnungsadresse verwenden (0=nein, 1=ja: Default=1)";
            ultraGridColumn11.Header.ToolTipText = "BIT";
            ultraGridColumn11.Header.VisiblePosition = 22;
            ultraGridColumn12.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.Header.ToolTipText = "STRING[2000]";
            ultraGridColumn12.Header.VisiblePosition = 23;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn20.Header.ToolTipText = "STRING[50]";
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn21.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn21.Header.ToolTipText = "STRING[50]";
            ultraGridColumn21.Header.VisiblePosition = 7;
            ultraGridColumn22.Header.ToolTipText = "STRING[10]";
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn23.Header.ToolTipText = "STRING[50]";
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn24.Header.ToolTipText = "STRING[50]";
            ultraGridColumn24.Header.VisiblePosition = 15;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 27;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 29;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn30.CellAppearance = appearance20;
            ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn30.DataType = typeof(object);
            ultraGridColumn30.Header.Caption = "";
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.MaxWidth = 20;
            ultraGridColumn30.MinWidth = 15;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Width = 20;
            ultraGridColumn31.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance21.FontData.ItalicAsString = "True";
            ultraGridColumn31.Header.Appearance = appearance21;
            ultraGridColumn31.Header.Caption = "Status";
            ultraGridColumn31.Header.VisiblePosition = 31;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.FontData.ItalicAsString = "True";
            ultraGridColumn32.Header.Appearance = appearance22;
            ultraGridColumn32.Header.Caption = "Aktion";
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn33.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance23.FontData.ItalicAsString = "True";
            ultraGridColumn33.Header.Appearance = appearance23;
            ultraGridColumn33.Header.Caption = "Information";
            ultraGridColumn33.Header.VisiblePosition = 30;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn3,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridBand1.Expandable = false;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance24.FontData.BoldAsString = "True";
            appearance24.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance24;
            ultraGridBand1.Header.Caption = "Organisationen";
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridOrgansationen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridOrgansationen.DisplayLayout.InterBandSpacing = 10;
            this.mGridOrgansationen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridOrgansationen.DisplayLayout.MaxBandDepth = 1;
            this.mGridOrgansationen.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridOrgansationen.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridOrgansationen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Show;
            this.mGridOrgansationen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Show;
            appearance25.BackColor = System.Drawing.Color.DarkGray;
            this.mGridOrgansationen.DisplayLayout.Override.AddRowAppearance = appearance25;
            this.mGridOrgansationen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridOrgansationen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridOrgansationen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridOrgansationen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridOrgansationen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.mGridOrgansationen.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridOrgansationen.DisplayLayout.Override.EditCellAppearance = appearance28;
            this.mGridOrgansationen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridOrgansationen.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridOrgansationen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridOrgansationen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridOrgansationen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.AboveOperand;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridOrgansationen.DisplayLayout.Override.FilterRowAppearance = appearance29;
            this.mGridOrgansationen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance30.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance30.BackColor2 = System.Drawing.Color.LightGray;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.Black;
            appearance30.TextHAlignAsString = "Left";
            appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridOrgansationen.DisplayLayout.Override.HeaderAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridOrgansationen.DisplayLayout.Override.RowAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridOrgansationen.DisplayLayout.Override.RowSelectorAppearance = appearance32;
            this.mGridOrgansationen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridOrgansationen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridOrgansationen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridOrgansationen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance33.BackColor = System.Drawing.Color.LightGray;
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.mGridOrgansationen.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.mGridOrgansationen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridOrgansationen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridOrgansationen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridOrgansationen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridOrgansationen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridOrgansationen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridOrgansationen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridOrgansationen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridOrgansationen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridOrgansationen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridOrgansationen.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridOrgansationen.Location = new System.Drawing.Point(0, 0);
            this.mGridOrgansationen.Name = "mGridOrgansationen";
            this.mGridOrgansationen.Size = new System.Drawing.Size(978, 223);
            this.mGridOrgansationen.TabIndex = 4;
            this.mGridOrgansationen.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridOrgansationen_InitializeLayout);
            this.mGridOrgansationen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridOrgansationen_InitializeRow);
            // 
            // mBindingSourceOrganisationen
            // 
            this.mBindingSourceOrganisationen.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.AdressImport.VMOrganisation);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox3.Controls.Add(this.mGridKontakte);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(978, 156);
            this.ultraGroupBox3.TabIndex = 5;
            // 
            // mGridKontakte
            // 
            this.mGridKontakte.DataSource = this.mBindingSourceKontakte;
            appearance48.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance48.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance48.BorderColor = System.Drawing.Color.Gray;
            this.mGridKontakte.DisplayLayout.Appearance = appearance48;
            this.mGridKontakte.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.Caption = "Fremdsystem ID";
            ultraGridColumn36.Header.ToolTipText = "STRING[200]";
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn37.Header.Caption = "Organisation Fremdsystem ID";
            ultraGridColumn37.Header.ToolTipText = "STRING[200]";
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn38.Header.ToolTipText = "STRING[100]";
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn39.Header.Caption = "Kunden-Nr";
            ultraGridColumn39.Header.ToolTipText = "STRING[50]";
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn40.Header.ToolTipText = "STRING[20]";
            ultraGridColumn40.Header.VisiblePosition = 7;
            ultraGridColumn41.Header.VisiblePosition = 8;
            ultraGridColumn42.Header.ToolTipText = "STRING[50]";
            ultraGridColumn42.Header.VisiblePosition = 9;
            ultraGridColumn43.Header.ToolTipText = "STRING[50]";
            ultraGridColumn43.Header.VisiblePosition = 10;
            ultraGridColumn44.Header.ToolTipText = "STRING[100]";
            ultraGridColumn44.Header.VisiblePosition = 16;
            ultraGridColumn45.Header.Caption = "Telefon Hauptnummer";
            ultraGridColumn45.Header.ToolTipText = "STRING[50]";
            ultraGridColumn45.Header.VisiblePosition = 17;
            ultraGridColumn46.Header.Caption = "Telefon Direktnummer";
            ultraGridColumn46.Header.ToolTipText = "STRING[50]";
            ultraGridColumn46.Header.VisiblePosition = 18;
            ultraGridColumn47.Header.Caption = "Telefon Privatnummer";
            ultraGridColumn47.Header.ToolTipText = "STRING[50]";
            ultraGridColumn47.Header.VisiblePosition = 19;
            ultraGridColumn48.Header.Caption = "Telefon Mobilnummer";
            ultraGridColumn48.Header.ToolTipText = "STRING[50]";
            ultraGridColumn48.Header.VisiblePosition = 20;
            ultraGridColumn49.Header.ToolTipText = "STRING[50]";
            ultraGridColumn49.Header.VisiblePosition = 21;
            ultraGridColumn50.Header.Caption = "EMail Geschäft";
            ultraGridColumn50.Header.ToolTipText = "STRING[50]";
            ultraGridColumn50.Header.VisiblePosition = 22;
            ultraGridColumn51.Header.Caption = "EMail Privat";
            ultraGridColumn51.Header.ToolTipText = "STRING[50]";
            ultraGridColumn51.Header.VisiblePosition = 23;
            ultraGridColumn52.Header.ToolTipText = "STRING[100]";
            ultraGridColumn52.Header.VisiblePosition = 24;
            ultraGridColumn53.Header.Caption = "Keine Mehrwertsteuer (0=nein, 1=ja: Default=0)";
            ultraGridColumn53.Header.ToolTipText = "BIT";
            ultraGridColumn53.Header.VisiblePosition = 26;
            ultraGridColumn54.Header.Caption = "FIBU Personenkonto-Nr";
            ultraGridColumn54.Header.ToolTipText = "INT";
            ultraGridColumn54.Header.VisiblePosition = 27;
            ultraGridColumn55.Header.Caption = "FIBU Adress-Nr";
            ultraGridColumn55.Header.ToolTipText = "STRING[13]";
            ultraGridColumn55.Header.VisiblePosition = 29;
            ultraGridColumn56.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn56.Header.ToolTipText = "STRING[2000]";
            ultraGridColumn56.Header.VisiblePosition = 32;
            ultraGridColumn57.Header.VisiblePosition = 30;
            ultraGridColumn58.Header.VisiblePosition = 44;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 25;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 39;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 28;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 31;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 43;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 33;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn65.Header.ToolTipText = "STRING[50]";
            ultraGridColumn65.Header.VisiblePosition = 11;
            ultraGridColumn66.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn66.Header.ToolTipText = "STRING[50]";
            ultraGridColumn66.Header.VisiblePosition = 12;
            ultraGridColumn67.Header.ToolTipText = "STRING[10]";
            ultraGridColumn67.Header.VisiblePosition = 13;
            ultraGridColumn68.Header.ToolTipText = "STRING[50]";
            ultraGridColumn68.Header.VisiblePosition = 14;
            ultraGridColumn69.Header.ToolTipText = "STRING[50]";
            ultraGridColumn69.Header.VisiblePosition = 15;
            ultraGridColumn70.Header.VisiblePosition = 40;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 41;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 37;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 42;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 38;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 45;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn76.CellAppearance = appearance34;
            ultraGridColumn76.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn76.DataType = typeof(object);
            ultraGridColumn76.Header.Caption = "";
            ultraGridColumn76.Header.VisiblePosition = 2;
            ultraGridColumn76.MaxWidth = 20;
            ultraGridColumn76.MinWidth = 15;
            ultraGridColumn76.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn76.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn76.Width = 20;
            ultraGridColumn77.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn77.Header.Appearance = appearance35;
            ultraGridColumn77.Header.Caption = "Status";
            ultraGridColumn77.Header.VisiblePosition = 35;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn78.Header.Appearance = appearance36;
            ultraGridColumn78.Header.Caption = "Aktion";
            ultraGridColumn78.Header.VisiblePosition = 36;
            ultraGridColumn79.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn79.Header.Appearance = appearance39;
            ultraGridColumn79.Header.Caption = "Informationen";
            ultraGridColumn79.Header.VisiblePosition = 34;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            ultraGridBand2.Expandable = false;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance38.FontData.BoldAsString = "True";
            appearance38.Image = "ThumbnailLoadingHS.png";
            ultraGridBand2.Header.Appearance = appearance38;
            ultraGridBand2.Header.Caption = "Kontakte";
            ultraGridBand2.HeaderVisible = true;
            ultraGridBand2.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridKontakte.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridKontakte.DisplayLayout.InterBandSpacing = 10;
            this.mGridKontakte.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridKontakte.DisplayLayout.MaxBandDepth = 1;
            this.mGridKontakte.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridKontakte.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridKontakte.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Show;
            this.mGridKontakte.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Show;
            appearance40.BackColor = System.Drawing.Color.DarkGray;
            this.mGridKontakte.DisplayLayout.Override.AddRowAppearance = appearance40;
            this.mGridKontakte.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridKontakte.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridKontakte.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridKontakte.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridKontakte.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.mGridKontakte.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontakte.DisplayLayout.Override.EditCellAppearance = appearance42;
            this.mGridKontakte.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridKontakte.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridKontakte.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridKontakte.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridKontakte.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridKontakte.DisplayLayout.Override.FilterRowAppearance = appearance41;
            this.mGridKontakte.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance43.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance43.BackColor2 = System.Drawing.Color.LightGray;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.Black;
            appearance43.TextHAlignAsString = "Left";
            appearance43.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridKontakte.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.mGridKontakte.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontakte.DisplayLayout.Override.RowAppearance = appearance45;
            appearance47.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontakte.DisplayLayout.Override.RowSelectorAppearance = appearance47;
            this.mGridKontakte.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridKontakte.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridKontakte.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridKontakte.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance49.BackColor = System.Drawing.Color.LightGray;
            appearance49.ForeColor = System.Drawing.Color.Black;
            this.mGridKontakte.DisplayLayout.Override.SelectedRowAppearance = appearance49;
            this.mGridKontakte.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridKontakte.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridKontakte.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridKontakte.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridKontakte.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridKontakte.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridKontakte.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridKontakte.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridKontakte.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridKontakte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridKontakte.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridKontakte.Location = new System.Drawing.Point(0, 0);
            this.mGridKontakte.Name = "mGridKontakte";
            this.mGridKontakte.Size = new System.Drawing.Size(978, 156);
            this.mGridKontakte.TabIndex = 4;
            this.mGridKontakte.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridKontakte_InitializeLayout);
            this.mGridKontakte.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridKontakte_InitializeRow);
            // 
            // mBindingSourceKontakte
            // 
            this.mBindingSourceKontakte.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.AdressImport.VMKontakte);
            // 
            // mUltraGridFilterUIProvider
            // 
            this.mUltraGridFilterUIProvider.MenuSettings.RightAlignedMenus = true;
            // 
            // AdressImportVorschau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "AdressImportVorschau";
            this.Size = new System.Drawing.Size(982, 546);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorNurUndefinierteWerteÜberschreiben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorNurDefinierteWerteÜbernehmen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinweisKontakte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxKontakteExportieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinweisOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxOrganisationenExportieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorBestehendeAktualisieren)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridOrgansationen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisationen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridKontakte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKontakte)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the binding sources, tooltip and filter UI provider; Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Visible within the assembly and to derived classes. The column methods above read the
        /// first band of each grid.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridOrgansationen;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridKontakte;
        private System.Windows.Forms.BindingSource mBindingSourceOrganisationen;
        private System.Windows.Forms.BindingSource mBindingSourceKontakte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel mLabelOrgOKundHinweis;
        private Infragistics.Win.Misc.UltraLabel mLabelOrgOK;
        private Infragistics.Win.Misc.UltraLabel mLabelOrgAnzahl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Its CheckedChanged handler triggers revalidation once initialisation is over.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorBestehendeAktualisieren;
        private ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton mUltraButtonImportieren;
        /// <summary>
        /// Shared by both grids for their filter menus; assigned in Aktivieren.
        /// </summary>
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider mUltraGridFilterUIProvider;
        private Infragistics.Win.Misc.UltraLabel mLabelKontaktOK;
        private Infragistics.Win.Misc.UltraLabel mLabelKontaktAnzahl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel mLabelKontakteOKundHinweis;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private PictureBox mPictureBoxKontakteExportieren;
        private PictureBox mPictureBoxOrganisationenExportieren;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mUltraFormattedLinkLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private LinkLabel mLinkLabelMöglicheKontaktDuplikate;
        private LinkLabel mLinkLabelKontakteFehler;
        private LinkLabel mLinkLabelOrgFehler;
        private LinkLabel mLinkLabelMöglicheOrgDuplikate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel mLabelKontaktImportiert;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel mLabelOrgImportiert;
        /// <summary>
        /// Hidden by Aktivieren and shown when an import runs. Its range and value come from the
        /// import events.
        /// </summary>
        private ProgressBar mProgressBar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorNurDefinierteWerteÜbernehmen;
        private PictureBox mPictureBoxHinweisKontakte;
        private PictureBox mPictureBoxHinweisOrg;
        /// <summary>
        /// Importiere reads its state directly as the last import argument.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorNurUndefinierteWerteÜberschreiben;
    }
}
