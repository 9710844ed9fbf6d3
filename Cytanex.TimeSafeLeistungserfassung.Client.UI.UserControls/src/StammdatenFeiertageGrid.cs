/*
 * Shows public holidays in an editable grid bound to holiday objects through a binding source,
 * with three unbound columns for date, percent and duration derived from the stored date and day
 * fraction. mGrid_InitializeRow fills those columns from the holiday, and mGrid_AfterCellUpdate
 * parses a user edit back into the holiday and then refreshes the row so the other columns follow.
 * The handlers share the mEreignisseUnterdrücken flag, which tells user edits apart from
 * programmatic cell writes. They also share the standard day length, which Aktivieren and
 * Aktualisiere read, and the display year in mJahr.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenFeiertageGrid : BasisGrid, IListeViewMitInlineEdit, IFilterView
    {
        #region Felder

        /// <summary>
        /// The keys of the three unbound columns also name those columns in InitializeComponent.
        /// They must stay constants because mGrid_AfterCellUpdate uses them as switch case labels.
        /// </summary>
        internal const string mSpalteDatum = "ColDatum";
        internal const string mSpalteProzent = "ColProzent";
        internal const string mSpalteDauer = "ColDauer";
        /// <summary>
        /// Seconds of a full working day at 100 percent employment, used to convert between the day
        /// fraction and the shown duration in both directions. It stays zero until Aktivieren runs,
        /// and any duration shown before then would be zero.
        /// </summary>
        private long mStandardtagInSekunden;
        private IContainer components;
        private BindingSource mBindingSource;
        /// <summary>
        /// The same grid instance is handed to the base class as Grid in the constructor, so base
        /// and derived code work on one control.
        /// </summary>
        protected internal UltraGrid mGrid;

        /// <summary>
        /// Auf Grund der Spalte DtDate, welche die interne .NET-Datumsinformation enthält und anzeigt, wird
        /// das Jahr für die Anzeige mitgespeichert. Es wird also für die Jahresauswahl nur das Jahr von dieser Property
        /// dafür verwendet.
        /// </summary>
        private int mJahr = DateTime.Now.Year;
        #region Kontextmenu

        private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private ToolStripMenuItem mMenuItemNeu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mMenuItemLöschen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private ToolStripMenuItem mMenuItemDrucken;

        #endregion

        #endregion

        #region Konstruktoren

        public StammdatenFeiertageGrid()
        {
            // InitializeComponent must run first because it creates mGrid and mBindingSource, and
            // handing them to the base before that would pass null.
            InitializeComponent();
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// The standard day is read before any row is shown, because InitializeRow converts
        /// durations with it. Events stay suppressed until the context menu is built.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);
            mStandardtagInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(pKontext);

            #region Kontextmenu

            // Each action value is tied to its menu item here, after the base activation, so the
            // menu reflects the context that was just set.
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // Two report submenus are added for holiday lists, one for the list report type and
            // one for the Excel list type. They differ only in the report type and the last flag.
            KontextSubMenu vListeSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Liste), typeof(TMasterPubHoliday), true);
            mKontextMenu.FügeSubKontextMenuHinzu(vListeSubMenu);
            KontextSubMenu vListeExcelSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ListeExcel), typeof(TMasterPubHoliday), false);
            mKontextMenu.FügeSubKontextMenuHinzu(vListeExcelSubMenu);

            #endregion

            mEreignisseUnterdrücken = false;
        }

        public override void Aktualisiere()
        {
            // Read again before the base refresh reloads rows, so a changed target working time is
            // used for the new row values.
            mStandardtagInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mKontext);
            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            // The flag is raised before the data source goes, so cells cleared during removal are
            // not written back into holidays. Nothing here lowers it again, and a later Aktivieren
            // lowers it at its end.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        /// <summary>
        /// Rebinds to the type rather than null so the band keeps its column schema after the data
        /// is removed.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            mBindingSource.DataSource = typeof(TMasterPubHoliday);
            // Releases the cell objects of the existing rows once the list is gone.
            mGrid.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// The setter only stores the year and does not redraw anything. Recurring holidays show
        /// the new year only after their rows are initialised again, for example by Aktualisiere or
        /// a row refresh.
        /// </summary>
        public int Jahr
        {
            get { return mJahr; }
            set { mJahr = value; }
        }


        /// <summary>
        /// Editing rights decide whether the control is enabled; the audit columns stay read-only
        /// either way.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, System.Collections.Generic.List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // True only when the Editieren action is allowed, and this one value enables or
            // disables the whole control.
            bool neu = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(this, neu, true);

            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<TMasterPubHoliday>.GetName(x => x.Ersteller)].CellActivation = Activation.NoEdit;
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<TMasterPubHoliday>.GetName(x => x.ErstelltAm)].CellActivation = Activation.NoEdit;
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<TMasterPubHoliday>.GetName(x => x.LetzterÄnderer)].CellActivation = Activation.NoEdit;
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<TMasterPubHoliday>.GetName(x => x.LetzteÄnderungAm)].CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// The date column is the default column key for this grid.
        /// </summary>
        public override string StandardSpaltenKey => mSpalteDatum;


        /// <summary>
        /// Moves focus to the cell matching the validation failure. Other exception types and
        /// details leave the active cell unchanged.
        /// </summary>
        public override void SetzeAktiveZelle(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            if (pException is FeiertagException vException)
            {
                switch (vException.Detail)
                {
                    case FeiertagException.ExDetail.NameIstLeer:
                        SetzeAktiveZelle(MembersOf<TMasterPubHoliday>.GetName(x => x.StrDesignation));
                        break;

                    case FeiertagException.ExDetail.DatumIstLeer:
                        // The date error points at the unbound date column because the bound
                        // DtDate column is hidden in the designer.
                        SetzeAktiveZelle(mSpalteDatum);
                        break;

                    case FeiertagException.ExDetail.DauerIstNull:
                        SetzeAktiveZelle(MembersOf<TMasterPubHoliday>.GetName(x => x.DecDuration));
                        break;
                }
            }
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Fills the three unbound columns from the holiday on every row initialisation. Events
        /// stay suppressed while doing so, so writing these cells does not loop back through
        /// AfterCellUpdate and into the holiday.
        /// </summary>
        protected void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            mEreignisseUnterdrücken = true;
            // The base row initialisation runs with the flag already raised, so any cell writes it
            // makes are ignored by mGrid_AfterCellUpdate as well.
            InitializeRow(sender, e);

            // Hidden rows are skipped, and their unbound cells keep whatever values they held
            // before.
            if (e.Row.ListObject is TMasterPubHoliday vFeiertag && e.Row.Hidden == false)
            {
                // A recurring holiday is shown in the year held by Jahr, not the year stored in
                // DtDate. A 29 February stored for a recurring holiday is shown as 28 February in
                // a year that is not a leap year.
                if (vFeiertag.BValidEveryYear == true)
                    e.Row.Cells[mSpalteDatum].Value = new DateTime(mJahr, vFeiertag.DtDate.Month, Math.Min(vFeiertag.DtDate.Day, DateTime.DaysInMonth(mJahr, vFeiertag.DtDate.Month)));
                else
                    e.Row.Cells[mSpalteDatum].Value = vFeiertag.DtDate;

                // The stored fraction times 100, so 0.5 is shown as 50.
                e.Row.Cells[mSpalteProzent].Value = vFeiertag.DecDuration * 100;

                // Duration is a fraction of a standard day. Example: 0.5 with a standard day of
                // 30240 seconds gives 15120 seconds, shown as 4:12.
                var dauerZumAnzeigenInSekunden = vFeiertag.DecDuration * mStandardtagInSekunden;
                // Rounds to whole seconds before the cast to long, so a half second goes up
                // instead of being cut off.
                dauerZumAnzeigenInSekunden = Math.Round(dauerZumAnzeigenInSekunden, 0, MidpointRounding.AwayFromZero);
                e.Row.Cells[mSpalteDauer].Value = KonvertierFunktionen.SekundenToString((long)dauerZumAnzeigenInSekunden);
            }
            // The flag is lowered here whatever its value was before the handler ran.
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Writes the edited unbound cell back into the holiday and then redraws the row, so the
        /// other two representations follow. Only user edits pass, because InitializeRow sets the
        /// suppression flag.
        /// </summary>
        private void mGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // All three conditions must hold: the row wraps a holiday, the row is visible, and the
            // change came from the user rather than from mGrid_InitializeRow.
            if (e.Cell.Row.ListObject is TMasterPubHoliday vFeiertag && e.Cell.Row.Hidden == false && mEreignisseUnterdrücken == false)
            {
                switch (e.Cell.Column.Key)
                {
                    // The date cell shows the selected year for recurring holidays, so the stored
                    // DtDate takes that year too; only month and day matter for those rows.
                    case mSpalteDatum:
                        vFeiertag.DtDate = (DateTime)e.Cell.Value;
                        break;

                    case mSpalteProzent:
                        // The percent column is typed decimal in the designer, so the cast holds
                        // for entered values; 50 percent becomes 0.5.
                        decimal vWert = (decimal)e.Cell.Value;
                        vFeiertag.DecDuration = vWert / 100;
                        break;

                    case mSpalteDauer:
                        // The shown duration text is parsed back to seconds and cast to decimal,
                        // so the division below keeps the fraction. Long division would cut 15120
                        // / 30240 down to 0.
                        decimal vDauerZumSpeichernInSekunden = (decimal)KonvertierFunktionen.SekundenFromString((string)e.Cell.Value, true, true);
                        // The standard day is copied into a decimal so both operands of the
                        // division are decimal.
                        decimal vLongStandardTag = mStandardtagInSekunden;
                        // Inverse of the display conversion: 15120 seconds over a 30240-second day
                        // gives 0.5. A standard day of zero seconds makes this division throw.
                        vFeiertag.DecDuration = vDauerZumSpeichernInSekunden / vLongStandardTag;
                        break;
                }
                // Fires InitializeRow again, which recomputes percent, duration and displayed date
                // from the updated holiday.
                e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        #endregion

        #region Vom Windows-Formular-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the context menu and the binding source, which were both created
            // with it, so disposing it releases them. When disposing is false, only the base
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterPubHoliday", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterPubHolidayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecDuration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BValidEveryYear");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Feiertagskalenderid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Feiertagskalender");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpalteProzent, 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpalteDauer, 1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpalteDatum, 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 3);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenFeiertageGrid));
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGrid.DataSource = this.mBindingSource;
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance2.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 14;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 25;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn9.Header.VisiblePosition = 24;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.VisiblePosition = 21;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 20;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 19;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.VisiblePosition = 23;
            ultraGridColumn16.Hidden = true;
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn5.Header");
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.MaxLength = 100;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn17.Width = 136;
            ultraGridColumn17.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn4.Header");
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn19, "ultraGridColumn3");
            ultraGridColumn19.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.ForceApplyResources = "";
            resources.ApplyResources(appearance1, "appearance2");
            ultraGridColumn20.Header.Appearance = appearance1;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn2.Header");
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.ForceApplyResources = "Header";
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn22, "ultraGridColumn21");
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Width = 59;
            resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn21.Header");
            ultraGridColumn22.ForceApplyResources = "|Header";
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn23, "ultraGridColumn22");
            resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn22.Header");
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Width = 71;
            ultraGridColumn23.ForceApplyResources = "|Header";
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn24.Header, "ultraGridColumn23.Header");
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Width = 62;
            ultraGridColumn24.ForceApplyResources = "Header";
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn25, "ultraGridColumn24");
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn24.Header");
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn25.ForceApplyResources = "|Header";
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.Hidden = true;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn27.CellAppearance = appearance3;
            ultraGridColumn27.DataType = typeof(decimal);
            resources.ApplyResources(ultraGridColumn27, "ultraGridColumn12");
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn27.Header.Appearance = appearance4;
            resources.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn12.Header");
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Width = 63;
            ultraGridColumn27.ForceApplyResources = "|Header";
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn28.CellAppearance = appearance5;
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn28.Header.Appearance = appearance6;
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn13.Header");
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.ForceApplyResources = "Header";
            ultraGridColumn29.DataType = typeof(System.DateTime);
            resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn14.Header");
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn29.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn29.Width = 70;
            ultraGridColumn29.ForceApplyResources = "Header";
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.feiertage_16;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn30.CellAppearance = appearance7;
            ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn30.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn30.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn15.Header");
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn30.LockedWidth = true;
            ultraGridColumn30.MaxWidth = 20;
            ultraGridColumn30.MinWidth = 20;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Width = 20;
            ultraGridColumn30.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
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
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridBand1.Expandable = false;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance15.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance15.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance15;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance16.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance16;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance18;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.EmbeddedUIWithFixedOperators;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance8;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.LightGray;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance9, "appearance13");
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SelectColumn;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance12.BackColor = System.Drawing.Color.LightGray;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            this.mGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_AfterCellUpdate);
            this.mGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGrid_InitializeRow);
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemNeu,
            this.toolStripSeparator1,
            this.mMenuItemLöschen,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
            // 
            // mMenuItemNeu
            // 
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.feiertage_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(TMasterPubHoliday);
            // 
            // StammdatenFeiertageGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Name = "StammdatenFeiertageGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
