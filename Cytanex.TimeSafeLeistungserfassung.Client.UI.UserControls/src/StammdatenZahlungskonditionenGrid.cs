/*
 * Lists TMasterInvCondition records in an Infragistics UltraGrid bound through a BindingSource,
 * and enables or disables the whole control from the view's allowed actions. The constructor hands
 * the grid and binding source built in InitializeComponent to BasisGrid. Aktivieren then builds
 * the context menu, and DeAktivieren or EntferneDatenquelle unbind the data by pointing the source
 * back at the bare type. The flag mEreignisseUnterdrücken is set at the start of all three and
 * cleared only at the end of Aktivieren. mGrid_AfterCellUpdate reads that flag to decide whether a
 * row is reinitialised. SetzeAktiveZelle moves focus to the column tied to certain exceptions.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex4.Common.Exceptions;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls {
    /// <summary>
    /// Grid zur Anzeige der Zahlungskonditionen
    /// </summary>
    public class StammdatenZahlungskonditionenGrid : BasisGrid, IListeViewMitInlineEdit {
        public StammdatenZahlungskonditionenGrid() {
            InitializeComponent();

            // These assignments must follow InitializeComponent, because mGrid and mBindingSource
            // are null until it has created them; the base class then works on these same
            // instances.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        #region Basisfunktionalität

        /// <summary>
        /// Each call builds a new KontextMenu over the same ContextMenuStrip. It registers four
        /// actions with their menu items and then two report submenus for TMasterInvCondition,
        /// which differ in report type and in the last argument (true for the list, false for the
        /// preview).
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer) {
            // Events are suppressed while the base class binds data and the menu is built, so the
            // initial fill does not fire row refreshes. The flag is cleared only after every step
            // has run. If a step throws, it stays true.
            mEreignisseUnterdrücken = true;

            // The base class activates while events are already suppressed, and before any menu
            // entry exists.
            base.Aktivieren(pKontext, pBesitzer);

            #region KontextMenu

            // Kontextmenü
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau,
                                       mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            #region Dynamische Berichte einblenden

            // Dynamische Berichte in das Kontextmenü einfügen
            var auswertungZahlungskonditionen =
                mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(
                    new BerichtTyp(BerichtTyp.Konstanten.Zahlungskonditionenliste),
                    typeof (TMasterInvCondition),
                    true);
            // The report submenus are added after the four fixed actions, so they follow them in
            // the menu.
            mKontextMenu.FügeSubKontextMenuHinzu(auswertungZahlungskonditionen);

            // Dynamische Berichte in das Kontextmenü einfügen
            var auswertungZahlungskonditionenDruckvorschau =
                mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(
                    new BerichtTyp(BerichtTyp.Konstanten.ZahlungskonditionenlisteDruckvorschau),
                    typeof (TMasterInvCondition),
                    false);
            mKontextMenu.FügeSubKontextMenuHinzu(auswertungZahlungskonditionenDruckvorschau);

            #endregion

            #endregion

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// The data source is removed while events are suppressed, before the base class
        /// deactivates. The flag stays true until the next Aktivieren.
        /// </summary>
        public override void DeAktivieren() {
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();

            base.DeAktivieren();
        }

        /// <summary>
        /// Events stay suppressed from here on, so cell changes made while the source is being
        /// swapped do not trigger row refreshes. Only Aktivieren sets the flag back to false.
        /// </summary>
        public override void EntferneDatenquelle() {
            mEreignisseUnterdrücken = true;

            // The base class removes its source first. The BindingSource is then pointed at the
            // TMasterInvCondition type, so the grid keeps the designer band's columns but has no
            // rows.
            base.EntferneDatenquelle();

            // Datasource auf einen Fake setzten
            mBindingSource.DataSource = typeof (TMasterInvCondition);
            // This frees the cell objects of the rows that are no longer bound, so they do not
            // hold on to the old data.
            mGrid.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// Only the Editieren action counts here. Without it the whole control is disabled, even if
        /// other actions such as Neu or Drucke are allowed.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen) {
            // An empty list disables the control; a null list throws here.
            bool editieren = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            UIHilfsfunktionen.AktivierenDeaktivieren(this, editieren, true);
        }

        /// <summary>
        /// This must name an existing column in the TMasterInvCondition band.
        /// </summary>
        public override string StandardSpaltenKey {
            // SetzeAktiveZelle also focuses this key for KeineSchreibrechte, so a rename must
            // change both places.
            get { return "StrDesignation_de"; }
        }

        /// <summary>
        /// This moves focus to the column tied to a failed term. Exceptions of any other type are
        /// ignored. Details that have no column of their own leave the active cell unchanged.
        /// </summary>
        public override void SetzeAktiveZelle(ExceptionBasis pException) {
            // A null pException also takes the early return, because the as cast yields null.
            var releaseException = pException as ZahlungskonditionException;

            if (releaseException == null) {
                return;
            }

            // The four listed details share one break, so they and any detail without a case leave
            // focus where it is.
            switch (releaseException.Detail) {
                case ZahlungskonditionException.ExDetail.KeineAusgewählt: // Keine ausgewählt
                case ZahlungskonditionException.ExDetail.NichtEindeutig: // NichtEindeutig
                case ZahlungskonditionException.ExDetail.LeistungserfassungErforderlich: // LeistungserfassungErforderlich
                case ZahlungskonditionException.ExDetail.AuftraggeberErforderlich: // AuftraggeberErforderlich
                    break;
                case ZahlungskonditionException.ExDetail.ZahlungsFristPositiv:
                    // The column key must match the grid column "_Zahlungsfrist".
                    SetzeAktiveZelle("_Zahlungsfrist");
                    break;
                case ZahlungskonditionException.ExDetail.KeineSchreibrechte: // Schreibschutz
                    // A write-protection error lands on the German designation column, which the
                    // designer shows at position 2.
                    SetzeAktiveZelle("StrDesignation_de");
                    break;
            }
        }

        #endregion

        #region Ereignisse

        #region Grid-Ereignisse

        /// <summary>
        /// Veranlasst die Aktualisierung nach Änderung einer Zelle.
        /// </summary>
        private void mGrid_AfterCellUpdate(object sender, CellEventArgs e) {
            // Only rows bound to a TMasterInvCondition are refreshed. The row is refreshed only
            // when it is visible and events are not suppressed. FireInitializeRow runs
            // InitializeRow again, so values and appearances derived from the changed cell are
            // rebuilt.
            if (e.Cell.Row.ListObject is TMasterInvCondition) {
                if ((e.Cell.Row.Hidden == false) &&
                    (mEreignisseUnterdrücken == false))

                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The ContextMenuStrip and the BindingSource were created with this container, so they
            // are disposed here. mGrid and mtest are in Controls and are disposed by the base
            // class.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZahlungskonditionenGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation_de");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterInvCondition", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BezeichnungSprachabängig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Zahlungsfrist");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterInvCondID");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation_de");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation_en");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation_fr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTermOfPayment");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FibuCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 0);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mtest = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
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
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zahlungskondition_16;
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
            // mtest
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.mtest.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.ForceApplyResources = "Header";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn33,
            ultraGridColumn6,
            ultraGridColumn8,
            ultraGridColumn9});
            this.mtest.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mtest.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mtest.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.mtest.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mtest.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.mtest.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mtest.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.mtest.DisplayLayout.MaxColScrollRegions = 1;
            this.mtest.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtest.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mtest.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.mtest.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mtest.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.mtest.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mtest.DisplayLayout.Override.CellAppearance = appearance8;
            this.mtest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mtest.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.mtest.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance42, "appearance10");
            this.mtest.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.mtest.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mtest.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            this.mtest.DisplayLayout.Override.RowAppearance = appearance43;
            this.mtest.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mtest.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.mtest.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mtest.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mtest.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mtest.DisplayMember = "StrDesignation";
            resources.ApplyResources(this.mtest, "mtest");
            this.mtest.Name = "mtest";
            this.mtest.ValueMember = "LMasterAccountID";
            // 
            // mGrid
            // 
            this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGrid.DataSource = this.mBindingSource;
            appearance45.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance45.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance45.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance45;
            ultraGridColumn42.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn42.Header.VisiblePosition = 13;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn50.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn50.Header, "ultraGridColumn49.Header");
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn50.ForceApplyResources = "Header";
            ultraGridColumn51.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn51.Header.VisiblePosition = 14;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 7;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 15;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn54.Header.VisiblePosition = 11;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn55.Header.VisiblePosition = 16;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn56.Header.VisiblePosition = 12;
            ultraGridColumn56.Hidden = true;
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance47, "appearance14");
            ultraGridColumn57.CellAppearance = appearance47;
            resources.ApplyResources(appearance10, "appearance15");
            ultraGridColumn57.Header.Appearance = appearance10;
            resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn56.Header");
            ultraGridColumn57.Header.VisiblePosition = 6;
            resources.ApplyResources(ultraGridColumn57, "ultraGridColumn56");
            ultraGridColumn57.PromptChar = ' ';
            ultraGridColumn57.ForceApplyResources = "Header|";
            resources.ApplyResources(appearance46, "appearance16");
            ultraGridColumn58.CellAppearance = appearance46;
            ultraGridColumn58.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn58.Header.VisiblePosition = 8;
            ultraGridColumn58.Hidden = true;
            resources.ApplyResources(ultraGridColumn59.Header, "ultraGridColumn58.Header");
            ultraGridColumn59.Header.VisiblePosition = 2;
            ultraGridColumn59.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn60.Header, "ultraGridColumn59.Header");
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn60.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn61.Header, "ultraGridColumn60.Header");
            ultraGridColumn61.Header.VisiblePosition = 4;
            ultraGridColumn61.ForceApplyResources = "Header";
            resources.ApplyResources(appearance11, "appearance17");
            ultraGridColumn62.CellAppearance = appearance11;
            resources.ApplyResources(appearance48, "appearance18");
            ultraGridColumn62.Header.Appearance = appearance48;
            resources.ApplyResources(ultraGridColumn62.Header, "ultraGridColumn61.Header");
            ultraGridColumn62.Header.VisiblePosition = 10;
            ultraGridColumn62.Hidden = true;
            resources.ApplyResources(ultraGridColumn62, "ultraGridColumn61");
            ultraGridColumn62.PromptChar = ' ';
            ultraGridColumn62.Width = 100;
            ultraGridColumn62.ForceApplyResources = "Header|";
            resources.ApplyResources(ultraGridColumn63.Header, "ultraGridColumn62.Header");
            ultraGridColumn63.Header.VisiblePosition = 5;
            ultraGridColumn63.ForceApplyResources = "Header";
            ultraGridColumn64.Header.VisiblePosition = 17;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zahlungskondition_16;
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance49.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn65.CellAppearance = appearance49;
            ultraGridColumn65.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn65.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn65.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn65.Header, "ultraGridColumn64.Header");
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn65.LockedWidth = true;
            ultraGridColumn65.MaxWidth = 20;
            ultraGridColumn65.MinWidth = 20;
            ultraGridColumn65.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn65.Width = 20;
            ultraGridColumn65.ForceApplyResources = "Header";
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn41,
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
            ultraGridColumn65});
            ultraGridBand2.Expandable = false;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance50.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance50.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance50.Image = "ThumbnailLoadingHS.png";
            ultraGridBand2.Header.Appearance = appearance50;
            ultraGridBand2.Header.Caption = resources.GetString("resource.Caption");
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance51.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance51;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance53;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance54;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance55.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance55.BackColor2 = System.Drawing.Color.LightGray;
            appearance55.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance55, "appearance25");
            appearance55.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance56;
            appearance57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance57;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance58.BackColor = System.Drawing.Color.LightGray;
            appearance58.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance58;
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
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterInvCondition);
            // 
            // StammdatenZahlungskonditionenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mtest);
            this.Name = "StammdatenZahlungskonditionenGrid";
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mtest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Membervariablen

        /// <summary>
        /// This holds the non-control components from InitializeComponent, so that Dispose can
        /// release them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DataSource starts as the TMasterInvCondition type, which is the same empty state
        /// that EntferneDatenquelle restores.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSource;
        /// <summary>
        /// It is attached to mGrid.ContextMenuStrip. Aktivieren ties its items to view actions
        /// through KontextMenu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        /// <summary>
        /// This drop-down is laid out for a TMasterAccount band, keyed by LMasterAccountID, and
        /// added to Controls next to mGrid.
        /// </summary>
        private UltraDropDown mtest;
        /// <summary>
        /// The designer sets this grid to a single band with single row selection. It allows cell
        /// updates but turns off adding and deleting rows inside the grid itself.
        /// </summary>
        internal protected UltraGrid mGrid;
        private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private ToolStripMenuItem mMenuItemDrucken;
        private ToolStripSeparator toolStripSeparator2;

        #endregion
    }
}
