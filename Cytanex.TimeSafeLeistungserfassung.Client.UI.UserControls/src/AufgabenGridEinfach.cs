/*
 * Shows tasks (TTask objects) in an Infragistics UltraGrid bound through a BindingSource, and
 * hands both to BasisGrid in the constructor so that the base class can bind and refresh the list.
 * Aktivieren applies the flag fields (tooltip mode, column visibility, auto fit) and builds the
 * context menu with its action items, the activity submenu and two report submenus.
 * SetzeDatenquelle and AktualisiereEintrag bind or refresh data through the base class and then
 * group the rows by due date. Grouping uses FällgigkeitGroupByEvaluator for the buckets and
 * FälligkeitsSortierung_GroupComparer for the group order. Grid events then format each row
 * (images, colours, "due in" text), label each group row, and fill the tooltip for the row under
 * the mouse. DeAktivieren and EntferneDatenquelle suppress events and unbind, leaving the grid on
 * the empty TTask schema.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
    using Properties;
    using System.Collections.Generic;
    using Server.DomainLayer.Geschäftslogik;
    using System.Linq;

    /// <summary>
    /// EinfacheKlasse die ein Grid deren Zweck ist, die anstehenden Aufgaben anzuzeigen
    /// </summary>
    public class AufgabenGridEinfach : BasisGrid {

        ///<summary> Enthält Informationen für den detaillierten Tooltip </summary>
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo mToolTipInfo;
            
        //Spaltennamen
        private const string mKolonnenNameIcon = "ColBildStatus";
        /// <summary>
        /// Together with mKolonnenNameIcon, these keys name unbound columns that
        /// InitializeComponent adds to the TTask band. The property setters, Aktivieren,
        /// InitializeRow and InitializeLayout all look columns up by these strings, so the designer
        /// column and every lookup must use the same constant.
        /// </summary>
        private const string mKolonnenNameIconPriorität = "ColBildPriorität";
        /// <summary>
        /// The cells of this column hold formatted text that InitializeRow computes. Sorting this
        /// column goes through FälligInComparer, which works on the underlying dates rather than on
        /// this text.
        /// </summary>
        private const string mKolonnenNameFälligIn = "ColFälligIn";

        /// <summary>
        /// Zeigt an, ob die Spalte "Priorität" sichtbar ist
        /// </summary>
        [DefaultValue(false), Browsable(true)]
        bool mZeigePriorität = false;

        /// <summary>
        /// Zeigt an, ob die Spalte "Fällig in" sichtbar ist
        /// </summary>
        [DefaultValue(false), Browsable(true)]
        bool mZeigeFälligIn = false;

        /// <summary>
        /// Zeigt an, ob die Aufgaben nach Fälligkeit gruppiert werden
        /// </summary>
        [DefaultValue(true), Browsable(true)]
        private bool mGruppiereNachFälligkeit = true;

        /// <summary>
        /// Zeigt an, ob der detaillierte Tooltip angezeigt wird
        /// </summary>
        [DefaultValue(true), Browsable(true)]
        private bool mZeigeDetailliertenTooltip = true;

        /// <summary>
        /// Zeigt an, ob das Icon in einer eigenen Spalte angezeigt wird
        /// </summary>
        [DefaultValue(false), Browsable(true)]
        private bool mZeigeIconInEigeneSpalte = true;
        #region Eigenschaften

        /// <summary>
        /// Gibt ein oder legt fest, ob aktuelle und spätere Aufgaben in Gruppen angezeigt werden
        /// </summary>
        public bool _GruppiereNachFälligkeit 
        {
            get
            {
                return this.mGruppiereNachFälligkeit;
            }
            set
            {
                this.mGruppiereNachFälligkeit = value;
                // Switching grouping off changes the view style immediately. Switching it on only
                // takes effect at the next SetzeDatenquelle or AktualisiereEintrag.
                if (this.mGruppiereNachFälligkeit == false)
                {
                    // Only the view style changes here. The DtDueDate entry that
                    // GruppiereNachFälligkeit added to SortedColumns as a group-by column stays in
                    // the band's SortedColumns.
                    this.mGridAufgaben.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
                }
            }
        }
        /// <summary>
        /// Gibt an ob der detaillierte Tooltip anzeigt werden soll
        /// </summary>
        public bool _ZeigeDetailliertenTooltip 
        {
            get
            {
                return mZeigeDetailliertenTooltip;
            }
            set
            {
                // Only the field changes. MouseEnterElement shows a tooltip only when this flag is
                // true and mToolTipInfo exists, and Aktivieren creates mToolTipInfo only when the
                // flag is true at that moment.
                mZeigeDetailliertenTooltip = value;
            } 
        }
        /// <summary>
        /// Gibt ein oder legt fest, ob das Icon in eine eigene Spalte gelegt wird
        /// </summary>
        public bool _ZeigeIconInEigenerSpalte
        {
            get
            {
                return mZeigeIconInEigeneSpalte;
            }
            set
            {
                mZeigeIconInEigeneSpalte = value;
                // Aktivieren does not reapply this column's visibility, unlike the priority and
                // "due in" columns. InitializeRow reads the column's Hidden state, not the field,
                // to decide whether the status image goes into this cell or into the row
                // appearance.
                this.mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameIcon].Hidden = !value;
            }
        }
        /// <summary>
        /// Gibt ein oder legt fest, ob die Priorität in eigener Spalte angezeigt wird
        /// </summary>
        public bool _ZeigePriorität
        {
            get
            {
                return mZeigePriorität;
            }
            set
            {
                mZeigePriorität = value;
                // InitializeRow writes the priority image only while mZeigePriorität is true. Rows
                // that were initialised while it was false keep an empty image cell until the grid
                // initialises them again.
                this.mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameIconPriorität].Hidden = !value;
            }
        }
        /// <summary>
        /// Gibt ein oder legt fest, ob die "Fällig in" Spalte angezeigt wird.
        /// </summary>
        public bool _ZeigeFälligIn 
        {
            get
            {
                return mZeigeFälligIn;
            }
            set
            {
                mZeigeFälligIn = value;
                // The "due in" text is computed in InitializeRow only while this field is true, so
                // showing the column later leaves earlier rows empty until they are initialised
                // again. The custom sort comparer is attached in InitializeLayout, depending on
                // the column's Hidden state at that time.
                this.mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameFälligIn].Hidden = !value;
            }
        }
        
        /// <summary>
        /// Gibt ein oder legt fest, ob die Spalten Überschriften angezeigt werden
        /// </summary>
        [DefaultValue(true), Browsable(true)]
        public bool _ZeigeSpaltenüberschriften
        {
            get 
            {
                // Before any band exists, headers are reported as visible.
                if (mGridAufgaben.DisplayLayout.Bands.Count == 0)
                {
                    return true;
                }
                // Only the first band is consulted here. With MaxBandDepth set to 1 in
                // InitializeComponent, the grid has a single TTask band.
                return mGridAufgaben.DisplayLayout.Bands[0].ColHeadersVisible; 
            }
            set 
            {
                // This applies to every band, not only the first.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridBand mBand in mGridAufgaben.DisplayLayout.Bands)
                {
                    mBand.ColHeadersVisible = value;
                }
            }
        }


        /// <summary>
        /// Gibt ein oder legt der AutoFitStyle des Grids fest
        /// </summary>
        [DefaultValue(AutoFitStyle.ExtendLastColumn), Browsable(true)]
        private AutoFitStyle mAutoFitStyle = AutoFitStyle.ExtendLastColumn;
        /// <summary>
        /// Gibt ein oder legt der AutoFitStyle des Grids fest
        /// </summary>
        public AutoFitStyle _AutoFitStyle
        {
            get
            {
                // This reads the live grid value. The field keeps the value so that Aktivieren can
                // apply it again.
                return this.mGridAufgaben.DisplayLayout.AutoFitStyle;
            }
            set
            {
                // This is stored so that Aktivieren can reapply it.
                mAutoFitStyle = value;
                // The grid property and the field are written together, so the getter, which reads
                // the grid, and Aktivieren, which reads the field, agree.
                this.mGridAufgaben.DisplayLayout.AutoFitStyle = value;
            }
        }

        /// <summary>
        /// Gibt ein oder legt fest, ob der RowSelector angezeigt wird
        /// </summary>
        [DefaultValue(Infragistics.Win.DefaultableBoolean.False), Browsable(true)]
        public Infragistics.Win.DefaultableBoolean _RowSelectors
        {
            get
            {
                return this.mGridAufgaben.DisplayLayout.Override.RowSelectors;
            }
            set
            {
                // This value is not kept in a field, so Aktivieren does not reapply it. It lives
                // only in the grid's Override, where InitializeComponent sets it to False.
                this.mGridAufgaben.DisplayLayout.Override.RowSelectors = value;
            }
        }

        /// <summary>
        /// Gibt ein oder legt fest, welcher Rahmen bei Zellen angezeigt wird
        /// </summary>
        [DefaultValue(UIElementBorderStyle.None), Browsable(true)]
        public Infragistics.Win.UIElementBorderStyle _BorderStyleCell
        {
            get
            {
                return this.mGridAufgaben.DisplayLayout.Override.BorderStyleCell;
            }
            set
            {
                // This is a pass-through to the grid's Override, with no field and no
                // reapplication in Aktivieren. InitializeComponent starts it at None.
                this.mGridAufgaben.DisplayLayout.Override.BorderStyleCell = value;
            }
        }

        /// <summary>
        /// Gibt ein oder legt fest, welcher Rahmen bei Zeilen angezeigt wird
        /// </summary>
        [DefaultValue(UIElementBorderStyle.None), Browsable(true)]
        public Infragistics.Win.UIElementBorderStyle _BorderStyleRow
        {
            get
            {
                return this.mGridAufgaben.DisplayLayout.Override.BorderStyleRow;
            }
            set
            {
                // This works like _BorderStyleCell, for row borders. The designer starts it at
                // None.
                this.mGridAufgaben.DisplayLayout.Override.BorderStyleRow = value;
            }
        }

        #endregion
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public AufgabenGridEinfach()
            : base()
        {
            // Creates the grid with its fixed TTask band, all columns and the four grid event
            // handlers. Every setter that indexes Bands[0].Columns by key depends on this having
            // run.
            InitializeComponent();

            // The base class works through these two references, so they are set right after the
            // designer has created them.
            base.Grid = this.mGridAufgaben;
            base.BindingSource = this.mBindingSourceAufgaben;
        }

        /// <summary>
        /// Aktiviert die im UserControl angezeigten Inhalte endgültig.
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pBesitzer">Der das UserControl enthaltende Ansichtscontainer.</param>
        /// <remarks>Diese Konstruktion wurde nur aufgezwungen, weil im über Ansichten 
        /// preiszugebenden Typ nur ein parameterloser Konstruktor sein darf.</remarks>
        public override void Aktivieren( IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // The tooltip mode is fixed at activation. Changing _ZeigeDetailliertenTooltip
            // afterwards does not create or remove mToolTipInfo.
            if (mZeigeDetailliertenTooltip == true)
            {
                // Only the image and title are set here. ToolTipText is filled per row, at hover
                // time, by MouseEnterElement using BildeToolTipText.
                mToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
                mToolTipInfo.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
                mToolTipInfo.ToolTipTitle = Strings.AufgabeDetails;
                mUltraToolTipManager.Enabled = true;
                // This registration replaces the placeholder tooltip info that InitializeComponent
                // registered for the same grid.
                mUltraToolTipManager.SetUltraToolTip(mGridAufgaben, mToolTipInfo);
            }
            else
            {
                // mToolTipInfo stays null on this path, and MouseEnterElement checks for that as
                // well as for the flag.
                mUltraToolTipManager.Enabled = false;
            }

            // Column visibility is reapplied from the fields, because the setters may have run
            // before activation.
            this.mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameIconPriorität].Hidden = !mZeigePriorität;
            this.mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameFälligIn].Hidden = !mZeigeFälligIn;

            // mAutoFitStyle starts as ExtendLastColumn, the same value InitializeComponent writes
            // into the grid. A value set through _AutoFitStyle before activation survives this
            // step.
            this.mGridAufgaben.DisplayLayout.AutoFitStyle = this.mAutoFitStyle;


            // A new KontextMenu is built around the designer's mContextMenuStrip on each
            // activation. The grid already uses that strip as its ContextMenuStrip.
            mKontextMenu = new KontextMenu( this, this.mContextMenuStrip);


            // Each FügeAktionEin call pairs one action value with one item of mContextMenuStrip.
            // Separators and the activity item are not registered as actions. The activity item is
            // handled as a submenu below.
            mKontextMenu.FügeAktionEin( ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag, mMenuItemNeuerZeiteintrag);
            mKontextMenu.FügeAktionEin( ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin( ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin( ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigt, mMenuItemAlsErledigtMarkieren);

            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt, mButtonEMailZuAktivität);

            // The submenu wraps mMenuItemNeueAktivität. Its only designer child,
            // toolStripMenuItem2, is removed by the Clear in the opening handler the first time
            // the submenu opens.
            KontextSubMenu mKontextSubMenuNeueAktivität = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität, mMenuItemNeueAktivität);
            // The submenu is rebuilt each time it opens, so changes to the activity types show up
            // without reactivation.
            mKontextSubMenuNeueAktivität.KontextMenuWirdGeöffnetNurEinmalBehandeln = false;
            mKontextSubMenuNeueAktivität.WirdGeöffnet += mKontextSubMenuNeueAktivität_WirdGeöffnet;
            mKontextMenu.FügeSubKontextMenuHinzu(mKontextSubMenuNeueAktivität);

            // Both report submenus are built for TTask and differ only in the report type and the
            // last argument, which is true here and false for the next one.
            KontextSubMenu mKontextSubMenuAlsTextDrucken = this.mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp( BerichtTyp.Konstanten.Textausgabe), typeof(TTask), true);
            mKontextMenu.FügeSubKontextMenuHinzu(mKontextSubMenuAlsTextDrucken);

            KontextSubMenu mKontextSubMenuAlsWordOderOpenOfficeDocumentDrucken = this.mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp( BerichtTyp.Konstanten.WordOderOpenOfficeDocument), typeof(TTask), false);
            mKontextMenu.FügeSubKontextMenuHinzu(mKontextSubMenuAlsWordOderOpenOfficeDocumentDrucken);
        }

        /// <summary>
        /// Behandelt die Anforderung, die Aktivitätstypen des Untermenüs
        /// "Neue Aktivität" zu erzeugen.
        /// </summary>
        /// <param name="pQuelle">Das Untermenü, welches beginnt, angezeigt zu werden.</param>
        /// <param name="pArgumente">Ereignisargumente.</param>
        void mKontextSubMenuNeueAktivität_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente) {
            // The wait cursor covers loading the activity types. It is reset only on the normal
            // path.
            mKontextMenu.Cursor = Cursors.WaitCursor;

            // Lade die Aktivitätstypen für das Menü
            List<Aktivitaetstyp> mAktTypen = BcAktivitätstyp.Sortiere(BcAktivitätstyp.Liefere(mKontext, StammdatenStatus.ModusMenu));

            // Bilde je Aktivitätstyp einen Menüeintrag
            pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();

            // Entries appear in the order returned by BcAktivitätstyp.Sortiere. An empty list
            // leaves the submenu with no entries, because the previous ones were cleared above.
            foreach (Aktivitaetstyp mAktTyp in mAktTypen) {

                // Add(string) creates the item and inserts it into the drop-down in one step.
                // Bezeichnung becomes the visible text.
                ToolStripItem mAktivitaetsTypMenueEintrag = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(mAktTyp.Bezeichnung);
                // The Aktivitaetstyp object itself travels with the menu item in Tag, so whatever
                // handles a click gets the type, not just its label.
                mAktivitaetsTypMenueEintrag.Tag = mAktTyp;
                // The small image comes from the type's classification, so types of the same
                // classification share an icon.
                mAktivitaetsTypMenueEintrag.Image = mAktTyp.AktivitätstypKlassifizierung.BildKlein;
                // The item is also registered with the KontextSubMenu wrapper, in addition to
                // sitting in DropDownItems.
                pQuelle.FügeMenueintragHinzu(mAktivitaetsTypMenueEintrag);
            }
            // If loading or building throws above, this line is not reached and the wait cursor
            // stays on the menu.
            mKontextMenu.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Beseitigt die Benutzung der das Steuerelement umgebenden Instanzen,
        /// um dieses Steuerelement auf einen anderen Körper anzuwenden.
        /// Als Folge davon darf das 
        /// UserControl <b>nicht mehr benutzt werden.</b>
        /// </summary>
        public override void DeAktivieren()
        {
            // Events are suppressed before the data source is removed, so that handlers do not
            // react to the emptying grid.
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();

            // The base deactivation runs last, after the data source is gone and events are
            // already suppressed.
            base.DeAktivieren();
        }

        /// <summary>
        /// Beseitigt die aktuell gesetzte Datenquelle.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            // The flag is also set here because this method can be called directly, not only
            // through DeAktivieren. Nothing in this class sets it back to false.
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // The binding source is reset to the type rather than to null, so the grid keeps the
            // TTask schema and its columns.
            this.mBindingSourceAufgaben.DataSource = typeof(TTask);
            // Releases the cell objects held by the grid's rows once the list is no longer bound.
            this.mGridAufgaben.Rows.DeallocateCells(true);

        }


        /// <summary>
        /// Legt die Datenquelle, eine Liste von Objekten, fest.
        /// </summary>
        /// <param name="pDaten">Die Daten... etwa alle Kunden.</param>
        /// <typeparam name="T">Der Typ der Daten.</typeparam>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // After new data is bound, the grouping must be set again.
            base.SetzeDatenquelle(pDaten);
            
            if (mGruppiereNachFälligkeit) {
                // Each call adds the DtDueDate column to SortedColumns again and attaches a new
                // evaluator and group comparer. Repeated data loads therefore rebuild the grouping
                // from scratch rather than relying on earlier state.
                GruppiereNachFälligkeit();
            }
        }

        /// <summary>
        /// Diese Methode ändert das Anzeigekriterium der Objekte.
        /// </summary>
        /// <param name="pObjekt"></param>
        public override void AktualisiereEintrag(IDatenObjekt pObjekt)
        {
            // A changed task may move to another due group, so grouping is applied again.
            base.AktualisiereEintrag(pObjekt);
            if (mGruppiereNachFälligkeit) {
                // When grouping is off, the refreshed row keeps whatever position the current sort
                // gives it.
                GruppiereNachFälligkeit();
            }
        }


        /// <summary>
        /// Behandelt den Zustand, eine Zeile initialisiert zu haben.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Ereignisargumente.</param>
        void mGridAufgaben_InitializeRow(object sender, InitializeRowEventArgs e) {
            // The shared row handling runs before the task formatting. Any appearance it sets on
            // the same properties is overwritten below.
            InitializeRow(sender, e);

            TTask lAufgabe = e.Row.ListObject as TTask;
            // Hidden rows and rows not backed by a TTask are left untouched.
            if (lAufgabe != null && !e.Row.Hidden) {

                // When the icon column is hidden, the status image is shown in the row itself.
                // Otherwise it is shown in the column.
                if (this.mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameIcon].Hidden == true) {
                    e.Row.Appearance.Image = lAufgabe._DatenObjektBild;                    
                }
                else {
                    e.Row.Cells[mKolonnenNameIcon].Value = lAufgabe._DatenObjektBild;
                }

                // The priority image is written only while the priority column is switched on.
                if (mZeigePriorität == true) {
                    e.Row.Cells[mKolonnenNameIconPriorität].Value = lAufgabe._PrioritätBild;
                }
                                    
                // Order matters here: the IstErledigt check below runs after this one. A task that
                // is both overdue and done therefore ends up gray and struck through, not red.
                if (lAufgabe.Überfällig == true) {
                    e.Row.Appearance.ForeColor = Color.Red;                    
                }

                //erledigte Termine kennzeichnen
                if (lAufgabe.IstErledigt) {
                    e.Row.Appearance.ForeColor = Color.Gray;
                    e.Row.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                }


                if (mZeigeFälligIn)
                {
                        // A task with neither due date nor reminder gets an empty cell, not a time
                        // span.
                        if (lAufgabe.DtDueDate == null && lAufgabe.DtRemember == null) {
                            e.Row.Cells[mKolonnenNameFälligIn].Value = string.Empty;
                        }
                        else
                        {
                            // The outer check guarantees that at least one of DtDueDate and
                            // DtRemember is set, so one of the two casts below always has a value.
                            DateTime lFälligAm;
                            // The due date takes precedence over the reminder when both are set.
                            if (lAufgabe.DtDueDate != null)
                            {
                                // The due date is treated as a day with no time of day, so 17
                                // hours are added to treat it as due at 17:00 that day. Example: a
                                // task due on some day becomes due at 17:00 on that day. A
                                // reminder time is used as it is.
                                lFälligAm = ((DateTime)(lAufgabe.DtDueDate)).Date.AddHours(17); //Fälligkeitsdatum plus End-der-Arbeitszeit berechnen
                            }
                            else
                            {
                                // This is reached only when DtDueDate is null, and the outer check
                                // then guarantees that DtRemember is set.
                                lFälligAm = (DateTime)lAufgabe.DtRemember;
                            }
                            String lTemp = string.Empty;

                            // This is negative while the task is still in the future. That is why
                            // the parts below are passed through Math.Abs, and why the wording is
                            // chosen from lFälligAm rather than from the sign.
                            TimeSpan lZeit = DateTime.Now - lFälligAm;

                            String lFormatterstring;
                            //Feststellen ob Zeit bis zur Fälligkeit oder Zeit seit der Fälligkeit überschritten
                            if (lFälligAm > DateTime.Now) 
                            {
                                // The format takes the amount and the unit. It is used only while
                                // the due moment lies after now. Otherwise the resource string for
                                // "overdue since" is used with the same two arguments.
                                lFormatterstring = "{0} {1}";
                            }       
                            else
                            {
                                lFormatterstring = Strings.AufgabeFälligSeit;
                            }
                            

                            // TimeSpan.Days, Hours and Minutes are truncated whole parts, not
                            // rounded. Example: due in 1 day 5 hours gives Days = -1, shown as "1"
                            // day. Due in 23 hours 50 minutes gives Days = 0 and Hours = 23, shown
                            // as 23 hours.
                            switch (Math.Abs(lZeit.Days))
                            {
                                // Example: a task overdue by 3 hours 20 minutes gives lZeit =
                                // 03:20, so Days is 0 and Hours is 3. The default branch below
                                // then shows 3 with Strings.Stunden, in the "overdue since"
                                // format.
                                case 0 :             //weniger als einen Tag
                                    switch (Math.Abs(lZeit.Hours))
                                    {
                                        case 0 :
                                            // Under one hour, minutes are shown. A due moment less
                                            // than a minute away, in either direction, gives 0
                                            // minutes.
                                            lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Minutes), Strings.Minuten);
                                        break;
                                        case 1 :
                                            // Exactly one whole hour uses the singular unit with a
                                            // literal 1. Example: due in 1 hour 40 minutes shows 1
                                            // Stunde, because Hours is truncated to 1.
                                            lTemp = string.Format(lFormatterstring, 1, Strings.Stunde);
                                        break;     
                                        default :
                                            lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Hours), Strings.Stunden);
                                        break;        
                                    }
                                break;         
                                case 1 :  //seit oder in einem Tag
                                    // One whole day uses the singular unit. Example: due in 1 day
                                    // 23 hours shows 1 day, not 2.
                                    lTemp = string.Format(lFormatterstring, 1, Strings.Tag);
                                break;
                                case 2 :  //seit oder in mehr als einem Tag, aber weniger als einer Woche
                                    // Cases 2 to 6 all produce the same plural-day text. Example:
                                    // overdue by 4 days 10 hours shows 4 with Strings.Tagen.
                                    lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Days), Strings.Tagen);
                                break;
                                case 3 :  //seit oder in mehr als einem Tag, aber weniger als einer Woche
                                    lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Days), Strings.Tagen);
                                break;
                                case 4 :  //seit oder in mehr als einem Tag, aber weniger als einer Woche
                                    lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Days), Strings.Tagen);
                                break;
                                case 5 :  //seit oder in mehr als einem Tag, aber weniger als einer Woche
                                    lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Days), Strings.Tagen);
                                break;
                                case 6 :  //seit oder in mehr als einem Tag, aber weniger als einer Woche
                                    lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Days), Strings.Tagen);
                                break;
                                default:  // seit oder in mehr als einer Woche
                                    // This uses integer division, so the remainder is dropped.
                                    // Example: 13 days gives 1 week, and 14 days gives 2 weeks.
                                    lTemp = string.Format(lFormatterstring, Math.Abs(lZeit.Days) / 7, Strings.Wochen);   //Anzahl Wochen wird als ganzzahl, gerundet, berechnet
                                break;
                            }
                            // The text is written for every visible task row while the column is
                            // switched on, replacing any earlier value in the cell.
                            e.Row.Cells[mKolonnenNameFälligIn].Value = lTemp;
                        }
                }
            }
        }

        /// <summary>
        /// Runs for every UI element the mouse enters. Only plain row elements of task rows update
        /// the text and show the tooltip, so the text always describes the row under the pointer.
        /// </summary>
        void mGridAufgaben_MouseEnterElement(object sender, UIElementEventArgs e) {
        

            // mToolTipInfo exists only if the flag was true during Aktivieren.
            if (mZeigeDetailliertenTooltip == true && mToolTipInfo != null)
            {
                // This is an exact type comparison, so subclasses of RowUIElement do not trigger a
                // tooltip.
                if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.RowUIElement))
                {

                    // GetContext resolves the row that owns the element. A null result, or a group
                    // header row, ends the handler below without changing the tooltip.
                    UltraGridRow lRow = (UltraGridRow)e.Element.GetContext(typeof(UltraGridRow));
                    // Group header rows carry no task and get no tooltip.
                    if (lRow != null && lRow.IsGroupByRow == false)
                    {
                        TTask lAufgabe = lRow.ListObject as TTask;
                        if (lAufgabe != null)
                        {
                            // The tooltip text is rebuilt on every hover, so it reflects the
                            // task's current values.
                            String lTooltipText = BildeToolTipText(lAufgabe);
                            mToolTipInfo.ToolTipText = lTooltipText;
                            // The tooltip is shown for the grid control as a whole. The
                            // row-specific part is only the text set just before.
                            mUltraToolTipManager.ShowToolTip(mGridAufgaben);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds multi-line text from the task, one "label: value" line per set field, with labels
        /// from Strings. Example: a task with a subject and a due date only gives two lines, the
        /// subject and the long date string of the due date. Dates use ToLongDateString, so their
        /// format follows the current culture. The reminder line reads Erinnerungsdatum and adds
        /// the short time, while the "due in" logic elsewhere reads DtRemember.
        /// </summary>
        private String BildeToolTipText(TTask pAufgabe)
        {
            // A null task gives an empty tooltip text.
            if (pAufgabe == null) { return string.Empty; }
            // Each line ends with a line break, including the last one. Optional lines appear only
            // when their value is set.
            String rTemp = String.Format("{0}:  {1}", Strings.AufgabeBetreff, pAufgabe.StrSubject) + Environment.NewLine;
            if (pAufgabe.DtDueDate != null)
            {
                // Only the date part of the due date is shown, with no time of day.
                rTemp = rTemp + String.Format("{0}:  {1}", Strings.AufgabeFälligAm, ((DateTime)pAufgabe.DtDueDate).ToLongDateString()) + Environment.NewLine;
            }
            if (pAufgabe.DtStart != null)
            {
                rTemp = rTemp + String.Format("{0}:  {1}", Strings.AufgabeBeginntAm, ((DateTime)pAufgabe.DtStart).ToLongDateString()) + Environment.NewLine;
            }
            if (pAufgabe.Erinnerungsdatum != null)
            {
                // The reminder line is the only one that shows a time of day, written after the
                // date.
                rTemp = rTemp + String.Format("{0}:  {1} {2}", Strings.AufgabeErinnerung, ((DateTime)pAufgabe.Erinnerungsdatum).ToLongDateString(), ((DateTime)pAufgabe.Erinnerungsdatum).ToShortTimeString()) + Environment.NewLine;
            }
            if (pAufgabe.TProject != null)
            {
                // Each related object contributes its combined display name. For example, the
                // project line uses NameInklusiveKunde rather than just the project name.
                rTemp = rTemp + String.Format("{0}:  {1}", Strings.Projekt, pAufgabe.TProject.NameInklusiveKunde) + Environment.NewLine;
            }
            if (pAufgabe.TOrganization != null)
            {
                rTemp = rTemp + String.Format("{0}:  {1}", Strings.Organisation, pAufgabe.TOrganization.KundenName) + Environment.NewLine;
            }
            if (pAufgabe.TContact != null)
            {
                rTemp = rTemp + String.Format("{0}:  {1}", Strings.Kontakt, pAufgabe.TContact.NameInklusiveOrganisation) + Environment.NewLine;
            }
            return rTemp;
        }


        /// <summary>
        /// Sortierungskomparer für das Fälligkeitsdatum
        /// </summary>
        class FälligInComparer : System.Collections.IComparer 
        {
            /// <summary>
            /// x and y are cells of the "Fällig in" column. The dates are recomputed from their
            /// rows' TTask objects rather than read from the formatted cell text.
            /// </summary>
            public int Compare(object x, object y)
            {
                UltraGridCell lZelle1 = (UltraGridCell)x;
                UltraGridCell lZelle2 = (UltraGridCell)y;

                // ListObject is the bound TTask of the cell's row. The checks below dereference
                // both results directly.
                TTask lTask1 = lZelle1.Row.ListObject as TTask;
                TTask lTask2 = lZelle2.Row.ListObject as TTask;
                
                // A task without a due date and without a reminder compares as equal to
                // everything. These rows therefore keep no defined position relative to dated
                // rows.
                if (lTask1.DtDueDate == null && lTask1.DtRemember == null || lTask2.DtDueDate == null && lTask2.DtRemember == null)
                {
                    return 0;
                }
                
                DateTime ldtFälligAm;
                // This uses the same 17:00 rule as the "due in" cell, so the sort order matches
                // the shown text.
                if (lTask1.DtDueDate != null)
                {
                    // Example: a due date of some day at 08:30 becomes that day at 17:00, because
                    // Date drops the time before the 17 hours are added.
                    ldtFälligAm = ((DateTime)(lTask1.DtDueDate)).Date.AddHours(17); //Fälligkeitsdatum plus End-der-Arbeitszeit berechnen
                }
                else
                {
                    // This is reached only when DtDueDate is null, and the check above guarantees
                    // that DtRemember is then set.
                    ldtFälligAm = (DateTime)lTask1.DtRemember;
                }
                

                DateTime ldtFälligAm2;
                // The comparison below puts y's date first. Example: x due Monday 17:00 and y due
                // Tuesday 17:00 give a positive result, so for an ascending indicator the later
                // task sorts before the earlier one.
                if (lTask2.DtDueDate != null)
                {
                    ldtFälligAm2 = ((DateTime)(lTask2.DtDueDate)).Date.AddHours(17); //Fälligkeitsdatum plus End-der-Arbeitszeit berechnen
                }
                else
                {
                    ldtFälligAm2 = (DateTime)lTask2.DtRemember;
                }

                //Zu Absteigend sortierung lZeitDifferenzTask2 und lZeitDifferenzTask1 tauschen
                return ldtFälligAm2.CompareTo(ldtFälligAm);

            }
        }
        /// <summary>
        /// Vergleicht Gruppierungszeilen anhand ihrer Fälligkeitsgruppe.
        /// </summary>
        public class FälligkeitsSortierung_GroupComparer : System.Collections.IComparer
        {
            /// <summary>
            /// This is called for pairs of group header rows. It is attached to the DtDueDate
            /// column in GruppiereNachFälligkeit.
            /// </summary>
            int System.Collections.IComparer.Compare(Object x, Object y)
            {
                UltraGridGroupByRow groupByRow1 = (UltraGridGroupByRow)x;
                UltraGridGroupByRow groupByRow2 = (UltraGridGroupByRow)y;

                // A group row's Value is the Fälligkeit that GetGroupByValue returned for it, not
                // a date.
                FällgigkeitGroupByEvaluator.Fälligkeit value1 = (FällgigkeitGroupByEvaluator.Fälligkeit)groupByRow1.Value;
                FällgigkeitGroupByEvaluator.Fälligkeit value2 = (FällgigkeitGroupByEvaluator.Fälligkeit)groupByRow2.Value;


                // Groups sort by the numeric enum value: Heute (1), then Später (2), then
                // KeinDatum (3). Renumbering the enum changes the group order.
                int ergibWert = value1.CompareTo(value2);

                return ergibWert;

            }
        }

        /// <summary>
        /// Maps the DtDueDate column into the three Fälligkeit buckets for OutlookGroupBy grouping.
        /// The class holds no state, so a new instance on each grouping call behaves the same as a
        /// reused one.
        /// </summary>
        public class FällgigkeitGroupByEvaluator : IGroupByEvaluator
        {
            /// <summary>
            /// The values double as the sort keys for the group rows and as the group row values
            /// read in InitializeGroupByRow.
            /// </summary>
            public enum Fälligkeit : int
            {
                /// <summary> verwendet für die Sortierung heute </summary>
                Heute = 1,
                /// <summary> verwendet für die Sortierung später </summary>
                Später = 2,
                /// <summary> verwendet für die Sortierung keinem Datum </summary>
                KeinDatum = 3  
            }


            #region IGroupByEvaluator Members

            /// <summary>
            /// Here the code reads groupbyRow.Value as the raw DtDueDate value of the row being
            /// grouped, and turns it into a bucket.
            /// </summary>
            public object GetGroupByValue(UltraGridGroupByRow groupbyRow, UltraGridRow row)
            {
                DateTime? val = null;
                 

                // A task without a due date goes into the KeinDatum group.
                if (groupbyRow.Value == null)
                    return Fälligkeit.KeinDatum;


                // The value is known to be non-null here, so the cast to DateTime always has a
                // value.
                val = (DateTime)groupbyRow.Value;
                // DateTime.Today is midnight of the current day. Anything due today at midnight or
                // earlier, including overdue tasks, falls into Heute.
                if (val.Value <= DateTime.Today)
                    return Fälligkeit.Heute;

                // Example: a due date of today at 09:00 is later than DateTime.Today, which is
                // today at 00:00, so it lands in Später. Only values at today's midnight or
                // earlier count as Heute.
                return Fälligkeit.Später;
            }

            public bool DoesGroupContainRow(UltraGridGroupByRow groupbyRow, UltraGridRow row)
            {

                // The cell value is cast to a nullable date. Here null means no due date, matching
                // the KeinDatum group.
                DateTime? value = (DateTime?)row.Cells[groupbyRow.Column].Value;
                // Unlike in GetGroupByValue, groupbyRow.Value here already holds the bucket, while
                // the date comes from the row's own cell.
                Fälligkeit groupDateTime = (Fälligkeit)groupbyRow.Value;

                // These conditions must mirror GetGroupByValue exactly. Otherwise a row would be
                // assigned to a group that then rejects it.
                switch (groupDateTime)
                {
                    case Fälligkeit.Heute:
                        return (value.HasValue && value.Value <= DateTime.Today);
                    case Fälligkeit.Später:
                        return (value.HasValue && value.Value > DateTime.Today);
                    case Fälligkeit.KeinDatum:
                        return (!value.HasValue);
                    default:
                        // This is reached only for an enum value added without a matching case
                        // here.
                        throw new NotImplementedException(String.Format("Fälligkeit {0} wurde nicht behandelt!", groupDateTime));
                }
            }

            #endregion
        }

        /// <summary>
        /// Sortiert alle Aufgaben in drei Gruppen, Heute, Später und keine Fälligkeit
        /// </summary>
        private void GruppiereNachFälligkeit()
        {

            //GroupBy aktivieren und ein Gruppieren-Kriterium setzen
            mGridAufgaben.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            // The column is found by the property name of DtDueDate, so renaming that property
            // also renames the column key used here.
            UltraGridColumn lColmn = mGridAufgaben.DisplayLayout.Bands[0].Columns[MembersOf<TTask>.GetName(x => x.DtDueDate)];
            // The column key comes from MembersOf<TTask>.GetName on DtDueDate, so the evaluator
            // always works on the raw due date, not on the "Fällig in" text.
            lColmn.GroupByEvaluator = new FällgigkeitGroupByEvaluator();
            // The raw due date is hidden while grouped, because the group header already shows the
            // bucket.
            lColmn.HiddenWhenGroupBy = DefaultableBoolean.True;
            // The column is first added as a plain ascending sort and then again as the group-by
            // column. Only the second call, with the last argument true, groups the rows.
            mGridAufgaben.DisplayLayout.Bands[0].SortedColumns.Add(lColmn, false, false);
            // The first Add above and this one both use ascending order, since the second argument
            // is false. Rows inside each group therefore stay ordered by due date.
            mGridAufgaben.DisplayLayout.Bands[0].SortedColumns.Add(lColmn, false, true); //GroupBy selbst
            mGridAufgaben.DisplayLayout.GroupByBox.Hidden = true; //Den Bereich ausblenden zu dem man etwas gruppieren kann

            //Sortiere die Gruppierten Zeilen die über diesem GroupBy gruppiert sind. Jetzt mit dem FälligkeitsSortierung_GroupComparer
            //um sie dann nach Heute, Später und Kein Datum zu sortieren.
            FälligkeitsSortierung_GroupComparer mFälligkeitsSortierung_GroupComparer = new FälligkeitsSortierung_GroupComparer();
            // The group comparer orders the group rows by their bucket value rather than by the
            // underlying dates.
            lColmn.GroupByComparer = mFälligkeitsSortierung_GroupComparer;

        }


        /// <summary>
        /// Um die Bezeichner für die Gruppen zu setzen
        /// </summary>
        private void mGridAufgaben_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // The description strings take the number of rows in the group as their argument.
            switch ((FällgigkeitGroupByEvaluator.Fälligkeit)e.Row.Value)
            {
                // A value outside the three members matches no case and keeps the grid's default
                // description. The group is still expanded below.
                case FällgigkeitGroupByEvaluator.Fälligkeit.Heute:
                    // Example: with 3 tasks in the group, Strings.AufgabeFälligkeitHeute is
                    // formatted with 3. The count is taken when the group row is initialised.
                    e.Row.Description = string.Format(Strings.AufgabeFälligkeitHeute, e.Row.Rows.Count);
                break;
                case FällgigkeitGroupByEvaluator.Fälligkeit.Später:
                    e.Row.Description = string.Format(Strings.AufgabeFälligkeitSpäter, e.Row.Rows.Count);
                break;
                case FällgigkeitGroupByEvaluator.Fälligkeit.KeinDatum:
                    e.Row.Description = string.Format(Strings.AufgabeFälligkeitKeinDatum, e.Row.Rows.Count);
                break;
            }

            // Every group is expanded on creation, so all tasks are visible without clicking.
            e.Row.Expanded = true;
        }
        /// <summary>
        /// Dient dem Hinzufügen des individuellen Comperasortiers zur Spalte "Fällig in"
        /// </summary>
        /// <param name="sender">Gridreferenz</param>
        /// <param name="e">Referenz zum Sortiergestalter.</param>
        private void mGridAufgaben_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
           // The custom comparer is attached only if the "Fällig in" column is visible when the
           // layout is initialised. Showing the column later leaves it with the default text sort.
           if (mGridAufgaben.DisplayLayout.Bands[0].Columns[mKolonnenNameFälligIn].Hidden == false)
           {
               // A new comparer is attached on each layout initialisation. It replaces the grid's
               // text comparison of the cells with a comparison of the computed due moments.
               e.Layout.Bands[0].Columns[mKolonnenNameFälligIn].SortComparer = new FälligInComparer();
           }
        }

        #region Vom Komponenten-Designer generierter Code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSourceAufgaben;
        /// <summary>
        /// This is the same grid object that the constructor hands to BasisGrid as Grid. Settings
        /// made here and in the base class act on one control.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridAufgaben;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAlsErledigtMarkieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeuerZeiteintrag;
        private System.Windows.Forms.ToolTip mToolTipAufgabe;
        /// <summary>
        /// Aktivieren enables this manager and registers mToolTipInfo with it, and
        /// MouseEnterElement asks it to show the tooltip.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager mUltraToolTipManager;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueAktivität;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mButtonEMailZuAktivität;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds what InitializeComponent created with this.components: the context
            // menu strip, the binding source and both tooltip components. The grid is a child
            // control and is disposed through base.Dispose.
            if (disposing && (components != null))
            {
                // Disposing components here also disposes the context menu strip that the grid
                // uses.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single TTask band with one column per TTask property plus nine unbound
        /// columns keyed by name and index. Only the subject, the two image columns and "Fällig in"
        /// start visible. NewColumnLoadStyle.Hide keeps columns not listed here hidden. The "Fällig
        /// in" column starts with an ascending sort indicator. Captions, fonts and some layout
        /// values come from the resource file. At the end, the four grid handlers are attached and
        /// the binding source is pointed at the TTask type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
            UltraGridBand bandTTask = new UltraGridBand("TTask", -1);
            UltraGridColumn colMussMailVersendetWerden = new UltraGridColumn("MussMailVersendetWerden");
            UltraGridColumn colMussInOutlookGelöschtWerden = new UltraGridColumn("MussInOutlookGelöschtWerden");
            UltraGridColumn colWurdeGeradeAlsErledigtMarkiert = new UltraGridColumn("WurdeGeradeAlsErledigtMarkiert");
            UltraGridColumn colDtDueDate = new UltraGridColumn("DtDueDate");
            UltraGridColumn colDtEnd = new UltraGridColumn("DtEnd");
            UltraGridColumn colDtRemember = new UltraGridColumn("DtRemember");
            UltraGridColumn colAktivitaetstypAlsText = new UltraGridColumn("AktivitaetstypAlsText");
            UltraGridColumn colAktivitätstypKlassifizierung = new UltraGridColumn("AktivitätstypKlassifizierung");
            UltraGridColumn colAktivitätstypKlassifizierungAlsText = new UltraGridColumn("AktivitätstypKlassifizierungAlsText");
            UltraGridColumn colAnzeigenAls = new UltraGridColumn("AnzeigenAls");
            UltraGridColumn colAttributKlasseEntität = new UltraGridColumn("AttributKlasseEntität");
            UltraGridColumn colAttributWerte = new UltraGridColumn("AttributWerte");
            UltraGridColumn colAttributWerteInklusiveVaterObjekte = new UltraGridColumn("AttributWerteInklusiveVaterObjekte");
            UltraGridColumn colAttributZuweisungsBezeichner = new UltraGridColumn("AttributZuweisungsBezeichner");
            UltraGridColumn colAufgabenStatus = new UltraGridColumn("AufgabenStatus");
            UltraGridColumn colAufgabenStatusAlsText = new UltraGridColumn("AufgabenStatusAlsText");
            UltraGridColumn colBeschreibung = new UltraGridColumn("Beschreibung");
            UltraGridColumn colErinnerungsdatum = new UltraGridColumn("Erinnerungsdatum");
            UltraGridColumn colErsteller = new UltraGridColumn("Ersteller");
            UltraGridColumn colErstellerInstanz = new UltraGridColumn("ErstellerInstanz");
            UltraGridColumn colErstellerLogin = new UltraGridColumn("ErstellerLogin");
            UltraGridColumn colGanztägig = new UltraGridColumn("Ganztägig");
            UltraGridColumn colGesperrt = new UltraGridColumn("Gesperrt");
            UltraGridColumn colHatKinder = new UltraGridColumn("HatKinder");
            UltraGridColumn colID = new UltraGridColumn("ID");
            UltraGridColumn colOrganisationOderKontakt = new UltraGridColumn("OrganisationOderKontakt");
            UltraGridColumn colOrganisationOderKontaktBezeichnung = new UltraGridColumn("OrganisationOderKontaktBezeichnung");
            UltraGridColumn colIntervallEinheit = new UltraGridColumn("IntervallEinheit");
            UltraGridColumn colVon = new UltraGridColumn("Von");
            UltraGridColumn colIstAufgabe = new UltraGridColumn("IstAufgabe");
            UltraGridColumn colIstErledigt = new UltraGridColumn("IstErledigt");
            UltraGridColumn colIstNotiz = new UltraGridColumn("IstNotiz");
            UltraGridColumn colIstSerie = new UltraGridColumn("IstSerie");
            UltraGridColumn colIstTermin = new UltraGridColumn("IstTermin");
            UltraGridColumn colKalendereintragTyp = new UltraGridColumn("KalendereintragTyp");
            UltraGridColumn colKnotenArt = new UltraGridColumn("KnotenArt");
            UltraGridColumn colKnotenText = new UltraGridColumn("KnotenText");
            UltraGridColumn colKunde = new UltraGridColumn("Kunde");
            UltraGridColumn colLetzteÄnderung = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn colVaterObjektLetzteÄnderung = new UltraGridColumn("VaterObjektLetzteÄnderung");
            UltraGridColumn colVaterObjektLetzterÄnderer = new UltraGridColumn("VaterObjektLetzterÄnderer");
            UltraGridColumn colOutlookSichtbarkeitAdapter = new UltraGridColumn("OutlookSichtbarkeitAdapter");
            UltraGridColumn colOutlookSichtbarkeitAlsAlsText = new UltraGridColumn("OutlookSichtbarkeitAlsAlsText");
            UltraGridColumn colOwner = new UltraGridColumn("Owner");
            UltraGridColumn colPriorität = new UltraGridColumn("Priorität");
            UltraGridColumn colSubjekt = new UltraGridColumn("Subjekt");
            UltraGridColumn colTerminAnzeigenAlsAdapter = new UltraGridColumn("TerminAnzeigenAlsAdapter");
            UltraGridColumn colTerminAnzeigenAlsAlsText = new UltraGridColumn("TerminAnzeigenAlsAlsText");
            UltraGridColumn colVaterProjekt = new UltraGridColumn("VaterProjekt");
            UltraGridColumn colZeitBis = new UltraGridColumn("ZeitBis");
            UltraGridColumn colZeitDauer = new UltraGridColumn("ZeitDauer");
            UltraGridColumn colZeitVon = new UltraGridColumn("ZeitVon");
            UltraGridColumn colZuständig = new UltraGridColumn("Zuständig");
            UltraGridColumn colAlsGelöschtMarkiert = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn colIstNeu = new UltraGridColumn("_IstNeu");
            UltraGridColumn colBisZeit = new UltraGridColumn("_BisZeit");
            UltraGridColumn colDatenObjektBild = new UltraGridColumn("_DatenObjektBild");
            UltraGridColumn colDatenObjektBildGross = new UltraGridColumn("_DatenObjektBildGross");
            UltraGridColumn colPrioritätBild = new UltraGridColumn("_PrioritätBild");
            UltraGridColumn colRememberTime = new UltraGridColumn("_RememberTime");
            UltraGridColumn colLDone = new UltraGridColumn("LDone");
            Infragistics.Win.Appearance appearanceLDoneZelle = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLDoneKopf = new Infragistics.Win.Appearance();
            UltraGridColumn colVonZeit = new UltraGridColumn("_VonZeit");
            UltraGridColumn colÄnderungDurchSystemVerursacht = new UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            UltraGridColumn colÄnderungDurchAnderesObjektVerursacht = new UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            UltraGridColumn colÜberfällig = new UltraGridColumn("Überfällig");
            UltraGridColumn colErstelltAm = new UltraGridColumn("ErstelltAm");
            UltraGridColumn colLInterval = new UltraGridColumn("LInterval");
            UltraGridColumn colIDalsText = new UltraGridColumn("IDalsText");
            UltraGridColumn colTypAlsText = new UltraGridColumn("TypAlsText");
            UltraGridColumn colObjektBezeichnung = new UltraGridColumn("ObjektBezeichnung");
            UltraGridColumn colAnzuzeigenderText = new UltraGridColumn("AnzuzeigenderText");
            UltraGridColumn colLTaskID = new UltraGridColumn("LTaskID");
            UltraGridColumn colLCreatorID = new UltraGridColumn("LCreatorID");
            UltraGridColumn colLResponsibleID = new UltraGridColumn("LResponsibleID");
            UltraGridColumn colLOrganizationID = new UltraGridColumn("LOrganizationID");
            UltraGridColumn colLContactID = new UltraGridColumn("LContactID");
            UltraGridColumn colLProjectID = new UltraGridColumn("LProjectID");
            UltraGridColumn colDtCreation = new UltraGridColumn("DtCreation");
            UltraGridColumn colStrSubject = new UltraGridColumn("StrSubject");
            UltraGridColumn colDtDueDateDB = new UltraGridColumn("DtDueDateDB");
            UltraGridColumn colDtStart = new UltraGridColumn("DtStart");
            UltraGridColumn colDtEndDB = new UltraGridColumn("DtEndDB");
            UltraGridColumn colDtRememberDB = new UltraGridColumn("DtRememberDB");
            UltraGridColumn colTinState = new UltraGridColumn("TinState");
            UltraGridColumn colTinPriority = new UltraGridColumn("TinPriority");
            UltraGridColumn colLDoneDB = new UltraGridColumn("LDoneDB");
            UltraGridColumn colStrText = new UltraGridColumn("StrText");
            UltraGridColumn colDtRememberAgain = new UltraGridColumn("DtRememberAgain");
            UltraGridColumn colLIntervalDB = new UltraGridColumn("LIntervalDB");
            UltraGridColumn colTinIntervalUnit = new UltraGridColumn("TinIntervalUnit");
            UltraGridColumn colVonDB = new UltraGridColumn("VonDB");
            UltraGridColumn colBis = new UltraGridColumn("Bis");
            UltraGridColumn colOrt = new UltraGridColumn("Ort");
            UltraGridColumn colLetzterÄnderer = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn colLetzteÄnderungAm = new UltraGridColumn("LetzteÄnderungAm");
            UltraGridColumn colTerminAnzeigenAls = new UltraGridColumn("TerminAnzeigenAls");
            UltraGridColumn colAktivitaetstypid = new UltraGridColumn("Aktivitaetstypid");
            UltraGridColumn colOutlookSichtbarkeit = new UltraGridColumn("OutlookSichtbarkeit");
            UltraGridColumn colOutlookKategorien = new UltraGridColumn("OutlookKategorien");
            UltraGridColumn colOutlookItemEntryID = new UltraGridColumn("OutlookItemEntryID");
            UltraGridColumn colOutlookItemStoreID = new UltraGridColumn("OutlookItemStoreID");
            UltraGridColumn colAktivitätsschritte = new UltraGridColumn("Aktivitätsschritte");
            UltraGridColumn colAktivitaetstyp = new UltraGridColumn("Aktivitaetstyp");
            UltraGridColumn colAttributWerteDB = new UltraGridColumn("AttributWerteDB");
            UltraGridColumn colTOrganization = new UltraGridColumn("TOrganization");
            UltraGridColumn colTContact = new UltraGridColumn("TContact");
            UltraGridColumn colTEmployee = new UltraGridColumn("TEmployee");
            UltraGridColumn colTEmployee2 = new UltraGridColumn("TEmployee2");
            UltraGridColumn colTProject = new UltraGridColumn("TProject");
            UltraGridColumn colSpalteErsteller = new UltraGridColumn("ColErsteller", 0);
            UltraGridColumn colSpalteZuständiger = new UltraGridColumn("ColZuständiger", 1);
            UltraGridColumn colSpalteProjekt = new UltraGridColumn("ColProjekt", 2);
            UltraGridColumn colSpalteKontakt = new UltraGridColumn("ColKontakt", 3);
            UltraGridColumn colSpalteStatus = new UltraGridColumn("ColStatus", 4);
            UltraGridColumn colSpalteBildStatus = new UltraGridColumn(mKolonnenNameIcon, 5);
            UltraGridColumn colSpalteBildPriorität = new UltraGridColumn(mKolonnenNameIconPriorität, 6);
            UltraGridColumn colSpalteProjektNr = new UltraGridColumn("ColProjektNr", 7);
            UltraGridColumn colSpalteFälligIn = new UltraGridColumn(mKolonnenNameFälligIn, 8, null, 0, SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearanceBandKopf = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceNeueZeile = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceKartenbereich = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBearbeiteteZelle = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceFilterZeile = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceKopf = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceZeile = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceZeilenauswahl = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceAusgewählteZeile = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Das ist ein Test", Infragistics.Win.ToolTipImage.Default, "Aufgaben Details", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AufgabenGridEinfach));
            this.mGridAufgaben = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeueAktivität = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemNeuerZeiteintrag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemAlsErledigtMarkieren = new System.Windows.Forms.ToolStripMenuItem();
            this.mButtonEMailZuAktivität = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSourceAufgaben = new System.Windows.Forms.BindingSource(this.components);
            this.mToolTipAufgabe = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGridAufgaben)).BeginInit();
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAufgaben)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridAufgaben
            // 
            this.mGridAufgaben.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridAufgaben.DataSource = this.mBindingSourceAufgaben;
            appearanceLayout.BackColor = System.Drawing.Color.Transparent;
            appearanceLayout.BackColor2 = System.Drawing.Color.Transparent;
            appearanceLayout.BorderColor = System.Drawing.Color.Transparent;
            this.mGridAufgaben.DisplayLayout.Appearance = appearanceLayout;
            this.mGridAufgaben.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            colMussMailVersendetWerden.Header.VisiblePosition = 0;
            colMussMailVersendetWerden.Hidden = true;
            colMussInOutlookGelöschtWerden.Header.VisiblePosition = 2;
            colMussInOutlookGelöschtWerden.Hidden = true;
            colWurdeGeradeAlsErledigtMarkiert.Header.VisiblePosition = 4;
            colWurdeGeradeAlsErledigtMarkiert.Hidden = true;
            colDtDueDate.CellActivation = Activation.NoEdit;
            colDtDueDate.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colDtDueDate, "ultraGridColumn3");
            resources.ApplyResources(colDtDueDate.Header, "ultraGridColumn3.Header");
            colDtDueDate.Header.VisiblePosition = 13;
            colDtDueDate.Hidden = true;
            colDtDueDate.Width = 63;
            colDtDueDate.ForceApplyResources = "|Header";
            colDtEnd.Header.VisiblePosition = 15;
            colDtEnd.Hidden = true;
            colDtRemember.CellActivation = Activation.NoEdit;
            colDtRemember.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colDtRemember.Header, "ultraGridColumn5.Header");
            colDtRemember.Header.VisiblePosition = 16;
            colDtRemember.Hidden = true;
            colDtRemember.ForceApplyResources = "Header";
            colAktivitaetstypAlsText.Header.VisiblePosition = 59;
            colAktivitaetstypAlsText.Hidden = true;
            colAktivitätstypKlassifizierung.Header.VisiblePosition = 65;
            colAktivitätstypKlassifizierung.Hidden = true;
            colAktivitätstypKlassifizierungAlsText.Header.VisiblePosition = 69;
            colAktivitätstypKlassifizierungAlsText.Hidden = true;
            colAnzeigenAls.Header.VisiblePosition = 8;
            colAnzeigenAls.Hidden = true;
            colAttributKlasseEntität.Header.VisiblePosition = 10;
            colAttributKlasseEntität.Hidden = true;
            colAttributWerte.Header.VisiblePosition = 114;
            colAttributWerte.Hidden = true;
            colAttributWerteInklusiveVaterObjekte.Header.VisiblePosition = 115;
            colAttributWerteInklusiveVaterObjekte.Hidden = true;
            colAttributZuweisungsBezeichner.Header.VisiblePosition = 96;
            colAttributZuweisungsBezeichner.Hidden = true;
            colAufgabenStatus.Header.VisiblePosition = 46;
            colAufgabenStatus.Hidden = true;
            colAufgabenStatusAlsText.Header.VisiblePosition = 50;
            colAufgabenStatusAlsText.Hidden = true;
            colBeschreibung.Header.VisiblePosition = 17;
            colBeschreibung.Hidden = true;
            colErinnerungsdatum.Header.VisiblePosition = 24;
            colErinnerungsdatum.Hidden = true;
            colErsteller.CellActivation = Activation.NoEdit;
            colErsteller.CellClickAction = CellClickAction.RowSelect;
            colErsteller.Header.VisiblePosition = 42;
            colErsteller.Hidden = true;
            colErstellerInstanz.Header.VisiblePosition = 19;
            colErstellerInstanz.Hidden = true;
            colErstellerLogin.Header.VisiblePosition = 36;
            colErstellerLogin.Hidden = true;
            colGanztägig.Header.VisiblePosition = 22;
            colGanztägig.Hidden = true;
            colGesperrt.Header.VisiblePosition = 25;
            colGesperrt.Hidden = true;
            colHatKinder.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colHatKinder.Header.VisiblePosition = 26;
            colHatKinder.Hidden = true;
            colID.Header.VisiblePosition = 63;
            colID.Hidden = true;
            colOrganisationOderKontakt.Header.VisiblePosition = 28;
            colOrganisationOderKontakt.Hidden = true;
            colOrganisationOderKontaktBezeichnung.Header.VisiblePosition = 30;
            colOrganisationOderKontaktBezeichnung.Hidden = true;
            colIntervallEinheit.Header.VisiblePosition = 56;
            colIntervallEinheit.Hidden = true;
            colVon.Header.VisiblePosition = 78;
            colVon.Hidden = true;
            colIstAufgabe.Header.VisiblePosition = 88;
            colIstAufgabe.Hidden = true;
            colIstErledigt.CellActivation = Activation.NoEdit;
            colIstErledigt.CellClickAction = CellClickAction.RowSelect;
            colIstErledigt.Header.VisiblePosition = 32;
            colIstErledigt.Hidden = true;
            colIstNotiz.Header.VisiblePosition = 29;
            colIstNotiz.Hidden = true;
            colIstSerie.Header.VisiblePosition = 21;
            colIstSerie.Hidden = true;
            colIstTermin.Header.VisiblePosition = 93;
            colIstTermin.Hidden = true;
            colKalendereintragTyp.Header.VisiblePosition = 38;
            colKalendereintragTyp.Hidden = true;
            colKnotenArt.Header.VisiblePosition = 40;
            colKnotenArt.Hidden = true;
            colKnotenText.Header.VisiblePosition = 43;
            colKnotenText.Hidden = true;
            colKunde.Header.VisiblePosition = 44;
            colKunde.Hidden = true;
            colLetzteÄnderung.Header.VisiblePosition = 90;
            colLetzteÄnderung.Hidden = true;
            colVaterObjektLetzteÄnderung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVaterObjektLetzteÄnderung.Header.VisiblePosition = 47;
            colVaterObjektLetzteÄnderung.Hidden = true;
            colVaterObjektLetzterÄnderer.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVaterObjektLetzterÄnderer.Header.VisiblePosition = 48;
            colVaterObjektLetzterÄnderer.Hidden = true;
            colOutlookSichtbarkeitAdapter.Header.VisiblePosition = 51;
            colOutlookSichtbarkeitAdapter.Hidden = true;
            colOutlookSichtbarkeitAlsAlsText.Header.VisiblePosition = 52;
            colOutlookSichtbarkeitAlsAlsText.Hidden = true;
            colOwner.Header.VisiblePosition = 54;
            colOwner.Hidden = true;
            colPriorität.Header.VisiblePosition = 80;
            colPriorität.Hidden = true;
            colSubjekt.Header.VisiblePosition = 57;
            colSubjekt.Hidden = true;
            colTerminAnzeigenAlsAdapter.Header.VisiblePosition = 60;
            colTerminAnzeigenAlsAdapter.Hidden = true;
            colTerminAnzeigenAlsAlsText.Header.VisiblePosition = 61;
            colTerminAnzeigenAlsAlsText.Hidden = true;
            colVaterProjekt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVaterProjekt.Header.VisiblePosition = 64;
            colVaterProjekt.Hidden = true;
            colZeitBis.Header.VisiblePosition = 66;
            colZeitBis.Hidden = true;
            colZeitDauer.Header.VisiblePosition = 67;
            colZeitDauer.Hidden = true;
            colZeitVon.Header.VisiblePosition = 70;
            colZeitVon.Hidden = true;
            colZuständig.Header.VisiblePosition = 53;
            colZuständig.Hidden = true;
            colAlsGelöschtMarkiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colAlsGelöschtMarkiert.Header.VisiblePosition = 72;
            colAlsGelöschtMarkiert.Hidden = true;
            colIstNeu.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colIstNeu.Header.VisiblePosition = 74;
            colIstNeu.Hidden = true;
            colBisZeit.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBisZeit.Header.VisiblePosition = 68;
            colBisZeit.Hidden = true;
            colDatenObjektBild.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDatenObjektBild.Header.VisiblePosition = 11;
            colDatenObjektBild.Hidden = true;
            colDatenObjektBildGross.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDatenObjektBildGross.Header.VisiblePosition = 81;
            colDatenObjektBildGross.Hidden = true;
            colPrioritätBild.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colPrioritätBild.Header.VisiblePosition = 14;
            colPrioritätBild.Hidden = true;
            colRememberTime.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colRememberTime.Header.VisiblePosition = 9;
            colRememberTime.Hidden = true;
            colLDone.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearanceLDoneZelle, "appearance2");
            colLDone.CellAppearance = appearanceLDoneZelle;
            colLDone.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearanceLDoneKopf, "appearance3");
            colLDone.Header.Appearance = appearanceLDoneKopf;
            resources.ApplyResources(colLDone.Header, "ultraGridColumn10.Header");
            colLDone.Header.VisiblePosition = 31;
            colLDone.Hidden = true;
            colLDone.ForceApplyResources = "Header";
            colVonZeit.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVonZeit.Header.VisiblePosition = 62;
            colVonZeit.Hidden = true;
            colÄnderungDurchSystemVerursacht.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colÄnderungDurchSystemVerursacht.Header.VisiblePosition = 89;
            colÄnderungDurchSystemVerursacht.Hidden = true;
            colÄnderungDurchAnderesObjektVerursacht.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colÄnderungDurchAnderesObjektVerursacht.Header.VisiblePosition = 91;
            colÄnderungDurchAnderesObjektVerursacht.Hidden = true;
            colÜberfällig.Header.VisiblePosition = 23;
            colÜberfällig.Hidden = true;
            colErstelltAm.Header.VisiblePosition = 94;
            colErstelltAm.Hidden = true;
            colLInterval.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLInterval.Header.VisiblePosition = 39;
            colLInterval.Hidden = true;
            colIDalsText.Header.VisiblePosition = 73;
            colIDalsText.Hidden = true;
            colTypAlsText.Header.VisiblePosition = 75;
            colTypAlsText.Hidden = true;
            colObjektBezeichnung.Header.VisiblePosition = 76;
            colObjektBezeichnung.Hidden = true;
            colAnzuzeigenderText.Header.VisiblePosition = 79;
            colAnzuzeigenderText.Hidden = true;
            colLTaskID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLTaskID.Header.VisiblePosition = 1;
            colLTaskID.Hidden = true;
            colLCreatorID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLCreatorID.Header.VisiblePosition = 97;
            colLCreatorID.Hidden = true;
            colLResponsibleID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLResponsibleID.Header.VisiblePosition = 98;
            colLResponsibleID.Hidden = true;
            colLOrganizationID.Header.VisiblePosition = 83;
            colLOrganizationID.Hidden = true;
            colLContactID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLContactID.Header.VisiblePosition = 99;
            colLContactID.Hidden = true;
            colLProjectID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLProjectID.Header.VisiblePosition = 100;
            colLProjectID.Hidden = true;
            colDtCreation.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtCreation.Header.VisiblePosition = 3;
            colDtCreation.Hidden = true;
            colStrSubject.CellActivation = Activation.NoEdit;
            colStrSubject.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colStrSubject.Header, "ultraGridColumn18.Header");
            colStrSubject.Header.VisiblePosition = 7;
            colStrSubject.Width = 147;
            colStrSubject.ForceApplyResources = "Header";
            colDtDueDateDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtDueDateDB.Header.VisiblePosition = 101;
            colDtDueDateDB.Hidden = true;
            colDtStart.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtStart.Header.VisiblePosition = 27;
            colDtStart.Hidden = true;
            colDtEndDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtEndDB.Header.VisiblePosition = 102;
            colDtEndDB.Hidden = true;
            colDtRememberDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtRememberDB.Header.VisiblePosition = 103;
            colDtRememberDB.Hidden = true;
            colTinState.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTinState.Header.VisiblePosition = 84;
            colTinState.Hidden = true;
            colTinPriority.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTinPriority.Header.VisiblePosition = 77;
            colTinPriority.Hidden = true;
            colLDoneDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLDoneDB.Header.VisiblePosition = 104;
            colLDoneDB.Hidden = true;
            colStrText.Header.VisiblePosition = 41;
            colStrText.Hidden = true;
            colDtRememberAgain.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtRememberAgain.Header.VisiblePosition = 20;
            colDtRememberAgain.Hidden = true;
            colLIntervalDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLIntervalDB.Header.VisiblePosition = 105;
            colLIntervalDB.Hidden = true;
            colTinIntervalUnit.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTinIntervalUnit.Header.VisiblePosition = 55;
            colTinIntervalUnit.Hidden = true;
            colVonDB.Header.VisiblePosition = 106;
            colVonDB.Hidden = true;
            colBis.Header.VisiblePosition = 82;
            colBis.Hidden = true;
            colOrt.Header.VisiblePosition = 71;
            colOrt.Hidden = true;
            colLetzterÄnderer.Header.VisiblePosition = 85;
            colLetzterÄnderer.Hidden = true;
            colLetzteÄnderungAm.Header.VisiblePosition = 87;
            colLetzteÄnderungAm.Hidden = true;
            colTerminAnzeigenAls.Header.VisiblePosition = 107;
            colTerminAnzeigenAls.Hidden = true;
            colAktivitaetstypid.Header.VisiblePosition = 108;
            colAktivitaetstypid.Hidden = true;
            colOutlookSichtbarkeit.Header.VisiblePosition = 109;
            colOutlookSichtbarkeit.Hidden = true;
            colOutlookKategorien.Header.VisiblePosition = 110;
            colOutlookKategorien.Hidden = true;
            colOutlookItemEntryID.Header.VisiblePosition = 111;
            colOutlookItemEntryID.Hidden = true;
            colOutlookItemStoreID.Header.VisiblePosition = 112;
            colOutlookItemStoreID.Hidden = true;
            colAktivitätsschritte.Header.VisiblePosition = 116;
            colAktivitätsschritte.Hidden = true;
            colAktivitaetstyp.Header.VisiblePosition = 58;
            colAktivitaetstyp.Hidden = true;
            colAttributWerteDB.Header.VisiblePosition = 117;
            colAttributWerteDB.Hidden = true;
            colTOrganization.Header.VisiblePosition = 113;
            colTOrganization.Hidden = true;
            colTContact.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTContact.Header.VisiblePosition = 86;
            colTContact.Hidden = true;
            colTEmployee.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTEmployee.Header.VisiblePosition = 45;
            colTEmployee.Hidden = true;
            colTEmployee2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTEmployee2.Header.VisiblePosition = 49;
            colTEmployee2.Hidden = true;
            colTProject.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTProject.Header.VisiblePosition = 92;
            colTProject.Hidden = true;
            colSpalteErsteller.CellActivation = Activation.NoEdit;
            colSpalteErsteller.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteErsteller.Header, "ultraGridColumn36.Header");
            colSpalteErsteller.Header.VisiblePosition = 33;
            colSpalteErsteller.Hidden = true;
            colSpalteErsteller.Width = 120;
            colSpalteErsteller.ForceApplyResources = "Header";
            colSpalteZuständiger.CellActivation = Activation.NoEdit;
            colSpalteZuständiger.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteZuständiger.Header, "ultraGridColumn37.Header");
            colSpalteZuständiger.Header.VisiblePosition = 12;
            colSpalteZuständiger.Hidden = true;
            colSpalteZuständiger.ForceApplyResources = "Header";
            colSpalteProjekt.CellActivation = Activation.NoEdit;
            colSpalteProjekt.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteProjekt.Header, "ultraGridColumn38.Header");
            colSpalteProjekt.Header.VisiblePosition = 35;
            colSpalteProjekt.Hidden = true;
            colSpalteProjekt.ForceApplyResources = "Header";
            colSpalteKontakt.CellActivation = Activation.NoEdit;
            colSpalteKontakt.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteKontakt.Header, "ultraGridColumn39.Header");
            colSpalteKontakt.Header.VisiblePosition = 37;
            colSpalteKontakt.Hidden = true;
            colSpalteKontakt.ForceApplyResources = "Header";
            colSpalteStatus.CellActivation = Activation.NoEdit;
            colSpalteStatus.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteStatus.Header, "ultraGridColumn40.Header");
            colSpalteStatus.Header.VisiblePosition = 18;
            colSpalteStatus.Hidden = true;
            colSpalteStatus.ForceApplyResources = "Header";
            colSpalteBildStatus.CellActivation = Activation.NoEdit;
            colSpalteBildStatus.CellClickAction = CellClickAction.RowSelect;
            colSpalteBildStatus.DataType = typeof(System.Drawing.Bitmap);
            resources.ApplyResources(colSpalteBildStatus.Header, "ultraGridColumn41.Header");
            colSpalteBildStatus.Header.VisiblePosition = 5;
            colSpalteBildStatus.MaxWidth = 20;
            colSpalteBildStatus.MinWidth = 20;
            colSpalteBildStatus.Width = 20;
            colSpalteBildStatus.ForceApplyResources = "Header";
            colSpalteBildPriorität.CellActivation = Activation.NoEdit;
            colSpalteBildPriorität.CellClickAction = CellClickAction.RowSelect;
            colSpalteBildPriorität.DataType = typeof(System.Drawing.Bitmap);
            resources.ApplyResources(colSpalteBildPriorität.Header, "ultraGridColumn42.Header");
            colSpalteBildPriorität.Header.VisiblePosition = 6;
            colSpalteBildPriorität.MaxWidth = 20;
            colSpalteBildPriorität.MinWidth = 15;
            colSpalteBildPriorität.Width = 15;
            colSpalteBildPriorität.ForceApplyResources = "Header";
            colSpalteProjektNr.CellActivation = Activation.NoEdit;
            colSpalteProjektNr.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteProjektNr.Header, "ultraGridColumn43.Header");
            colSpalteProjektNr.Header.VisiblePosition = 34;
            colSpalteProjektNr.Hidden = true;
            colSpalteProjektNr.Width = 71;
            colSpalteProjektNr.ForceApplyResources = "Header";
            colSpalteFälligIn.CellActivation = Activation.NoEdit;
            colSpalteFälligIn.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colSpalteFälligIn.Header, "ultraGridColumn44.Header");
            colSpalteFälligIn.Header.VisiblePosition = 95;
            colSpalteFälligIn.ForceApplyResources = "Header";
            bandTTask.Columns.AddRange(new object[] {
                colMussMailVersendetWerden,
                colMussInOutlookGelöschtWerden,
                colWurdeGeradeAlsErledigtMarkiert,
                colDtDueDate,
                colDtEnd,
                colDtRemember,
                colAktivitaetstypAlsText,
                colAktivitätstypKlassifizierung,
                colAktivitätstypKlassifizierungAlsText,
                colAnzeigenAls,
                colAttributKlasseEntität,
                colAttributWerte,
                colAttributWerteInklusiveVaterObjekte,
                colAttributZuweisungsBezeichner,
                colAufgabenStatus,
                colAufgabenStatusAlsText,
                colBeschreibung,
                colErinnerungsdatum,
                colErsteller,
                colErstellerInstanz,
                colErstellerLogin,
                colGanztägig,
                colGesperrt,
                colHatKinder,
                colID,
                colOrganisationOderKontakt,
                colOrganisationOderKontaktBezeichnung,
                colIntervallEinheit,
                colVon,
                colIstAufgabe,
                colIstErledigt,
                colIstNotiz,
                colIstSerie,
                colIstTermin,
                colKalendereintragTyp,
                colKnotenArt,
                colKnotenText,
                colKunde,
                colLetzteÄnderung,
                colVaterObjektLetzteÄnderung,
                colVaterObjektLetzterÄnderer,
                colOutlookSichtbarkeitAdapter,
                colOutlookSichtbarkeitAlsAlsText,
                colOwner,
                colPriorität,
                colSubjekt,
                colTerminAnzeigenAlsAdapter,
                colTerminAnzeigenAlsAlsText,
                colVaterProjekt,
                colZeitBis,
                colZeitDauer,
                colZeitVon,
                colZuständig,
                colAlsGelöschtMarkiert,
                colIstNeu,
                colBisZeit,
                colDatenObjektBild,
                colDatenObjektBildGross,
                colPrioritätBild,
                colRememberTime,
                colLDone,
                colVonZeit,
                colÄnderungDurchSystemVerursacht,
                colÄnderungDurchAnderesObjektVerursacht,
                colÜberfällig,
                colErstelltAm,
                colLInterval,
                colIDalsText,
                colTypAlsText,
                colObjektBezeichnung,
                colAnzuzeigenderText,
                colLTaskID,
                colLCreatorID,
                colLResponsibleID,
                colLOrganizationID,
                colLContactID,
                colLProjectID,
                colDtCreation,
                colStrSubject,
                colDtDueDateDB,
                colDtStart,
                colDtEndDB,
                colDtRememberDB,
                colTinState,
                colTinPriority,
                colLDoneDB,
                colStrText,
                colDtRememberAgain,
                colLIntervalDB,
                colTinIntervalUnit,
                colVonDB,
                colBis,
                colOrt,
                colLetzterÄnderer,
                colLetzteÄnderungAm,
                colTerminAnzeigenAls,
                colAktivitaetstypid,
                colOutlookSichtbarkeit,
                colOutlookKategorien,
                colOutlookItemEntryID,
                colOutlookItemStoreID,
                colAktivitätsschritte,
                colAktivitaetstyp,
                colAttributWerteDB,
                colTOrganization,
                colTContact,
                colTEmployee,
                colTEmployee2,
                colTProject,
                colSpalteErsteller,
                colSpalteZuständiger,
                colSpalteProjekt,
                colSpalteKontakt,
                colSpalteStatus,
                colSpalteBildStatus,
                colSpalteBildPriorität,
                colSpalteProjektNr,
                colSpalteFälligIn});
            bandTTask.Expandable = false;
            appearanceBandKopf.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearanceBandKopf.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearanceBandKopf.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearanceBandKopf.Image = "ThumbnailLoadingHS.png";
            bandTTask.Header.Appearance = appearanceBandKopf;
            bandTTask.Header.Caption = resources.GetString("resource.Caption");
            this.mGridAufgaben.DisplayLayout.BandsSerializer.Add(bandTTask);
            this.mGridAufgaben.DisplayLayout.InterBandSpacing = 10;
            this.mGridAufgaben.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            this.mGridAufgaben.DisplayLayout.MaxBandDepth = 1;
            this.mGridAufgaben.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridAufgaben.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridAufgaben.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.mGridAufgaben.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearanceNeueZeile.BackColor = System.Drawing.Color.DarkGray;
            this.mGridAufgaben.DisplayLayout.Override.AddRowAppearance = appearanceNeueZeile;
            this.mGridAufgaben.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.mGridAufgaben.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.mGridAufgaben.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAufgaben.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAufgaben.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.mGridAufgaben.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.mGridAufgaben.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearanceKartenbereich.BackColor = System.Drawing.Color.Transparent;
            this.mGridAufgaben.DisplayLayout.Override.CardAreaAppearance = appearanceKartenbereich;
            appearanceBearbeiteteZelle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAufgaben.DisplayLayout.Override.EditCellAppearance = appearanceBearbeiteteZelle;
            this.mGridAufgaben.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGridAufgaben.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            this.mGridAufgaben.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            this.mGridAufgaben.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.mGridAufgaben.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            appearanceFilterZeile.BackColor = System.Drawing.Color.White;
            appearanceFilterZeile.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearanceFilterZeile.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearanceFilterZeile.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridAufgaben.DisplayLayout.Override.FilterRowAppearance = appearanceFilterZeile;
            this.mGridAufgaben.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearanceKopf.BackColor = System.Drawing.Color.WhiteSmoke;
            appearanceKopf.BackColor2 = System.Drawing.Color.LightGray;
            appearanceKopf.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearanceKopf.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceKopf.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearanceKopf, "appearance9");
            appearanceKopf.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridAufgaben.DisplayLayout.Override.HeaderAppearance = appearanceKopf;
            this.mGridAufgaben.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            appearanceZeile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAufgaben.DisplayLayout.Override.RowAppearance = appearanceZeile;
            appearanceZeilenauswahl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectorAppearance = appearanceZeilenauswahl;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridAufgaben.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearanceAusgewählteZeile.BackColor = System.Drawing.Color.LightGray;
            appearanceAusgewählteZeile.ForeColor = System.Drawing.Color.Black;
            this.mGridAufgaben.DisplayLayout.Override.SelectedRowAppearance = appearanceAusgewählteZeile;
            this.mGridAufgaben.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            this.mGridAufgaben.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
            this.mGridAufgaben.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            this.mGridAufgaben.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            this.mGridAufgaben.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            this.mGridAufgaben.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.mGridAufgaben.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.mGridAufgaben.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridAufgaben, "mGridAufgaben");
            this.mGridAufgaben.Name = "mGridAufgaben";
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.mUltraToolTipManager.SetUltraToolTip(this.mGridAufgaben, ultraToolTipInfo1);
            this.mGridAufgaben.InitializeLayout += new InitializeLayoutEventHandler(this.mGridAufgaben_InitializeLayout);
            this.mGridAufgaben.InitializeRow += new InitializeRowEventHandler(this.mGridAufgaben_InitializeRow);
            this.mGridAufgaben.InitializeGroupByRow += new InitializeGroupByRowEventHandler(this.mGridAufgaben_InitializeGroupByRow);
            this.mGridAufgaben.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.mGridAufgaben_MouseEnterElement);
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mMenuItemEigenschaften,
                this.toolStripSeparator1,
                this.mMenuItemNeueAktivität,
                this.mMenuItemNeuerZeiteintrag,
                this.toolStripSeparator2,
                this.mMenuItemAlsErledigtMarkieren,
                this.mButtonEMailZuAktivität,
                this.toolStripSeparator3,
                this.mMenuItemLöschen});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemNeueAktivität
            // 
            this.mMenuItemNeueAktivität.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem2});
            this.mMenuItemNeueAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
            this.mMenuItemNeueAktivität.Name = "mMenuItemNeueAktivität";
            resources.ApplyResources(this.mMenuItemNeueAktivität, "mMenuItemNeueAktivität");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mMenuItemNeuerZeiteintrag
            // 
            this.mMenuItemNeuerZeiteintrag.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_16;
            this.mMenuItemNeuerZeiteintrag.Name = "mMenuItemNeuerZeiteintrag";
            resources.ApplyResources(this.mMenuItemNeuerZeiteintrag, "mMenuItemNeuerZeiteintrag");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemAlsErledigtMarkieren
            // 
            this.mMenuItemAlsErledigtMarkieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aufgabe_als_erledigt_markieren_16;
            this.mMenuItemAlsErledigtMarkieren.Name = "mMenuItemAlsErledigtMarkieren";
            resources.ApplyResources(this.mMenuItemAlsErledigtMarkieren, "mMenuItemAlsErledigtMarkieren");
            // 
            // mButtonEMailZuAktivität
            // 
            this.mButtonEMailZuAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
            this.mButtonEMailZuAktivität.Name = "mButtonEMailZuAktivität";
            resources.ApplyResources(this.mButtonEMailZuAktivität, "mButtonEMailZuAktivität");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // mBindingSourceAufgaben
            // 
            this.mBindingSourceAufgaben.DataSource = typeof(TTask);
            // 
            // mUltraToolTipManager
            // 
            this.mUltraToolTipManager.ContainingControl = this;
            // 
            // AufgabenGridEinfach
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mGridAufgaben);
            this.Name = "AufgabenGridEinfach";
            ((System.ComponentModel.ISupportInitialize)(this.mGridAufgaben)).EndInit();
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAufgaben)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
