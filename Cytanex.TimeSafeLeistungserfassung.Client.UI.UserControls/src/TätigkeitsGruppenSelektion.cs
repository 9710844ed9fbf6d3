/*
 * Provides a search box for picking one TStructure element from a list the caller loads, shown in
 * an Infragistics UltraCombo by its BezeichnungMitGruppen text. LadeStrukturliste binds the list
 * through a BindingSource. While the box has focus, typed text filters that column word by word
 * and opens the list. Return, Tab, a row click or leaving the box go through
 * SelektiereStrukturelement, which writes the chosen text back, stores the element and raises
 * StrukturelementSelektiert. Edits, Back, Delete or leaving without a match raise
 * SelektionGelöscht. Every handler shares two flags that let text and row changes made by code
 * pass without filtering or reporting a selection, so each handler sets them before the action
 * that triggers the next event.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    public class TätigkeitsGruppenSelektion : UserControl
    {
        /// <summary>
        /// The caller's own list, kept by reference so that LöscheStrukturliste empties it in
        /// place. It is null until LadeStrukturliste runs.
        /// </summary>
        private List<TStructure> mStrukturliste;
        private IContainer components;
        private BindingSource mBindingSourceStruktur;
        private UltraCombo mUltraComboSuche;
        /// <summary>
        /// Last element reported as selected, with null meaning no selection. Leave and TextChanged
        /// check it before acting.
        /// </summary>
        private TStructure mSelektiertesStrukturelement;
        /// <summary>
        /// When false, the next RowSelected is skipped and the flag goes back to true, and
        /// SelektiereStrukturelement picks nothing.
        /// </summary>
        private bool mStrukturelementselektionMöglich = true;
        /// <summary>
        /// When false, TextChanged still opens the list but keeps the current filter. KeyDown sets
        /// it true for ordinary keys, and Enter resets it.
        /// </summary>
        private bool mFilternMöglich = true;
        [Browsable(true)]
        private int mBreite;
        /// <summary>
        /// Raised by SetzteTätigkeitsGruppen and SelektiereStrukturelement with the chosen element.
        /// </summary>
        public event TätigkeitsGruppenSelektion.StrukturelementSelektiertEventHandler _StrukturelementSelektiert;
        /// <summary>
        /// Raised on Back or Delete, on a focused text edit while an element was stored, and on
        /// leaving without a selection.
        /// </summary>
        public event EventHandler _SelektionGelöscht;

        public TätigkeitsGruppenSelektion()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The box is usually unfocused here, so clearing Text leaves the filter and the stored
        /// selection as they are.
        /// </summary>
        public void LadeStrukturliste(List<TStructure> pStrukturliste)
        {
            this.mStrukturliste = pStrukturliste;
            this.mBindingSourceStruktur.DataSource = this.mStrukturliste;
            this.mUltraComboSuche.Text = "";
        }

        /// <summary>
        /// Sets an element from code and raises StrukturelementSelektiert for it as a user pick
        /// would. With the box unfocused, TextChanged returns early, so filtering stays off until
        /// the next key or Enter.
        /// </summary>
        public void SetzteTätigkeitsGruppen(TStructure pStrukturelement)
        {
            // Both flags are cleared so the Text change below does not filter, and the RowSelected
            // it may cause does not select again. A null argument throws on BezeichnungMitGruppen.
            this.mStrukturelementselektionMöglich = false;
            this.mFilternMöglich = false;
            this.mUltraComboSuche.Text = pStrukturelement.BezeichnungMitGruppen;
            this.OnStrukturelementSelektiert(new TätigkeitsGruppenSelektion.StrukturElementSelektiertEventArgs(pStrukturelement));
            this.mSelektiertesStrukturelement = pStrukturelement;
        }

        /// <summary>
        /// Public way to open the list. The mouse pointer moves only if the box has focus.
        /// </summary>
        public void KlappeListeAuf()
        {
            this.Aufklappen();
        }

        /// <summary>
        /// Empties the list given to LadeStrukturliste in place. ResetBindings is needed because
        /// List&lt;T&gt; raises no change notifications. Before the first load this does nothing,
        /// and it never raises SelektionGelöscht.
        /// </summary>
        public void LöscheStrukturliste()
        {
            if (this.mStrukturliste != null)
            {
                this.mStrukturliste.Clear();
                this.mBindingSourceStruktur.ResetBindings(false);
                this.mUltraComboSuche.Value = null;
                this.mSelektiertesStrukturelement = null;
            }
        }

        protected virtual void OnStrukturelementSelektiert(
          TätigkeitsGruppenSelektion.StrukturElementSelektiertEventArgs e)
        {
            if (this._StrukturelementSelektiert == null)
                return;
            this._StrukturelementSelektiert(this, e);
        }

        protected virtual void OnSelektionGelöscht()
        {
            if (this._SelektionGelöscht == null)
                return;
            this._SelektionGelöscht(this, EventArgs.Empty);
        }

        /// <summary>
        /// KeyDown comes before the edit a key makes, so the flags set here decide how TextChanged
        /// treats that keystroke. For example, typing "a" sets filtering on and the list narrows,
        /// while Back turns it off and the filter stays as it was.
        /// </summary>
        private void mUltraComboSuche_KeyDown(object sender, KeyEventArgs e)
        {
            this.mFilternMöglich = true;
            // Arrow keys open the list to browse it without filtering or reporting the row they
            // land on.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.mFilternMöglich = false;
                this.mStrukturelementselektionMöglich = false;
                this.Aufklappen();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Return and Tab select only when text is present. With empty text they select
                // nothing.
                this.mStrukturelementselektionMöglich = this.mUltraComboSuche.Text.Length > 0;
                this.SelektiereStrukturelement();
            }
            // These keys move the caret or the list, so the text change or row they cause is
            // neither filtered nor reported.
            if (e.KeyCode == Keys.Home || e.KeyCode == Keys.End || (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown))
            {
                this.mFilternMöglich = false;
                this.mStrukturelementselektionMöglich = false;
            }
            // Back and Delete clear the selection at once. Filtering is off for this keystroke, so
            // removing characters does not widen the list unless the text becomes empty.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
                return;
            this.mFilternMöglich = false;
            this.mStrukturelementselektionMöglich = false;
            this.mSelektiertesStrukturelement = null;
            this.OnSelektionGelöscht();
        }

        private void mUltraComboSuche_TextChanged(object sender, EventArgs e)
        {
            string str = this.mUltraComboSuche.Text.Trim();
            // Text set by code while the box is unfocused is ignored here, so it neither filters
            // nor clears the selection.
            if (!this.mUltraComboSuche.Focused)
                return;
            // Any focused edit drops a stored pick, so SelektionGelöscht fires once on the first
            // edit after a selection.
            if (this.mSelektiertesStrukturelement != null)
            {
                this.mSelektiertesStrukturelement = null;
                this.OnSelektionGelöscht();
            }
            // Empty text shows all rows again and turns filtering back on, so the next typed
            // character filters even after Back.
            if (str.Length == 0)
            {
                this.mUltraComboSuche.Rows.ColumnFilters["BezeichnungMitGruppen"].FilterConditions.Clear();
                this.mFilternMöglich = true;
            }
            else
            {
                if (this.mFilternMöglich)
                {
                    this.mUltraComboSuche.Rows.ColumnFilters["BezeichnungMitGruppen"].FilterConditions.Clear();
                    // Each space-separated word adds one Contains condition. For example, "Bau
                    // Plan" adds "Bau" and "Plan".
                    foreach (string compareValue in str.Split(' '))
                        this.mUltraComboSuche.Rows.ColumnFilters["BezeichnungMitGruppen"].FilterConditions.Add(FilterComparisionOperator.Contains, (object)compareValue);
                    // A single remaining row gets highlight colours, because Return, Tab or
                    // leaving the box will take that row.
                    if (this.mUltraComboSuche.Rows.FilteredInRowCount == 1)
                    {
                        // BackColor2 is SystemColors.Highlight, set in InitializeComponent.
                        this.mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.BackColor = this.mUltraComboSuche.Appearance.BackColor2;
                        this.mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.ForeColor = Color.White;
                    }
                    else if (this.mUltraComboSuche.Rows.FilteredInRowCount > 1)
                    {
                        this.mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.ResetBackColor();
                        this.mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.ResetForeColor();
                    }
                }
                // The list opens whether or not the filter changed on this keystroke.
                this.Aufklappen();
            }
        }

        /// <summary>
        /// A cleared flag skips exactly one RowSelected and then re-arms itself. This lets arrow
        /// keys and programmatic changes move through rows without reporting a selection.
        /// </summary>
        private void mUltraComboSuche_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (this.mStrukturelementselektionMöglich)
                this.SelektiereStrukturelement();
            else
                this.mStrukturelementselektionMöglich = true;
        }

        /// <summary>
        /// Picks the row under the cursor, or with no selected row the only row the filter leaves.
        /// Nothing happens while mStrukturelementselektionMöglich is false.
        /// </summary>
        private void SelektiereStrukturelement()
        {
            TStructure pStrukturelement = null;
            if (this.mUltraComboSuche.SelectedRow == null)
            {
                // FirstVisibleCardRow serves as the one row the filter leaves in.
                if (this.mUltraComboSuche.Rows.FilteredInRowCount == 1 && this.mStrukturelementselektionMöglich)
                    pStrukturelement = this.mUltraComboSuche.Rows.FirstVisibleCardRow.ListObject as TStructure;
            }
            else if (this.mStrukturelementselektionMöglich)
                pStrukturelement = this.mUltraComboSuche.SelectedRow.ListObject as TStructure;
            if (pStrukturelement == null)
                return;
            // Filtering is turned off before Text is set, so the TextChanged it causes does not
            // filter again. The new element is stored after Text is set, because that TextChanged
            // may clear the stored element.
            this.mFilternMöglich = false;
            this.mUltraComboSuche.Text = pStrukturelement.BezeichnungMitGruppen;
            // Clearing the flag around NextRow keeps the RowSelected it may raise from calling
            // back into this method. The flag is set again afterwards in case no RowSelected came.
            this.mStrukturelementselektionMöglich = false;
            this.mUltraComboSuche.PerformAction(UltraComboAction.NextRow);
            this.mStrukturelementselektionMöglich = true;
            this.mSelektiertesStrukturelement = pStrukturelement;
            this.OnStrukturelementSelektiert(new TätigkeitsGruppenSelektion.StrukturElementSelektiertEventArgs(pStrukturelement));
        }

        /// <summary>
        /// The full list is shown again, and all text is selected so that typing replaces it.
        /// </summary>
        private void mUltraComboSuche_Enter(object sender, EventArgs e)
        {
            // Enter can fire while the control is being torn down, and the grid is not touched
            // then.
            if (this.Disposing)
                return;
            this.mStrukturelementselektionMöglich = true;
            this.mFilternMöglich = true;
            this.mUltraComboSuche.Rows.ColumnFilters["BezeichnungMitGruppen"].FilterConditions.Clear();
            this.mUltraComboSuche.Textbox.SelectionStart = 0;
            this.mUltraComboSuche.Textbox.SelectionLength = this.mUltraComboSuche.Text.Length;
        }

        /// <summary>
        /// Leaving with nothing selected tries to take the only matching row. If that fails, it
        /// reports a cleared selection, even when one was already reported.
        /// </summary>
        private void mUltraComboSuche_Leave(object sender, EventArgs e)
        {
            if (this.mSelektiertesStrukturelement != null)
                return;
            // Same rule as Return and Tab: with empty text nothing is taken, so a cleared
            // selection is reported.
            this.mStrukturelementselektionMöglich = this.mUltraComboSuche.Text.Length > 0;
            this.SelektiereStrukturelement();
            if (this.mSelektiertesStrukturelement == null)
                this.OnSelektionGelöscht();
        }

        /// <summary>
        /// Returns early when the list is already open, since ToggleDropdown would close it. The
        /// caret goes to the end so typing continues after the existing text.
        /// </summary>
        private void Aufklappen()
        {
            if (this.mUltraComboSuche.IsDroppedDown)
                return;
            // The mouse pointer moves only while the box has focus, so opening the list from code
            // without focus leaves it alone.
            if (this.mUltraComboSuche.Focused)
            {
                Point point = this.mUltraComboSuche.PointToScreen(this.mUltraComboSuche.Location);
                point.X += this.mUltraComboSuche.Size.Width;
                point.Y += 0;
                Cursor.Position = point;
            }
            // Opening raises BeforeDropDown, so FühreAutoResizeDurch sizes the columns before the
            // list shows.
            this.mUltraComboSuche.ToggleDropdown();
            this.mUltraComboSuche.Textbox.SelectionLength = 0;
            this.mUltraComboSuche.Textbox.SelectionStart = this.mUltraComboSuche.Text.Length;
        }

        /// <summary>
        /// Setting this changes only the combo's width, not the width of this UserControl.
        /// </summary>
        public int Breite
        {
            get
            {
                return this.mBreite;
            }
            set
            {
                this.mBreite = value;
                this.mUltraComboSuche.Width = this.mBreite;
            }
        }

        /// <summary>
        /// Passes straight through to the combo, so it blocks typing and therefore filtering.
        /// </summary>
        [Browsable(true)]
        public bool _ReadOnly
        {
            get
            {
                return this.mUltraComboSuche.ReadOnly;
            }
            set
            {
                this.mUltraComboSuche.ReadOnly = value;
            }
        }

        /// <summary>
        /// Visible columns are at least as wide as the box. Any exception is swallowed so the list
        /// still opens.
        /// </summary>
        private void FühreAutoResizeDurch()
        {
            try
            {
                // In the designer layout only BezeichnungMitGruppen is visible in band 0, so in
                // practice this sizes that one column.
                foreach (UltraGridColumn column in this.mUltraComboSuche.DisplayLayout.Bands[0].Columns)
                {
                    if (!column.Hidden)
                    {
                        column.MinWidth = this.mUltraComboSuche.Width;
                        column.PerformAutoResize(PerformAutoSizeType.VisibleRows);
                    }
                }
            }
            catch
            {
            }
        }

        private void mUltraComboSuche_BeforeDropDown(object sender, CancelEventArgs e)
        {
            this.FühreAutoResizeDurch();
        }

        /// <summary>
        /// components owns the BindingSource created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides every column except BezeichnungMitGruppen, whose name TextChanged and Enter use to
        /// look up the filter. NewColumnLoadStyle.Hide keeps other bound properties out of view.
        /// AutoCompleteMode None leaves the narrowing of rows to TextChanged. Binding the source to
        /// typeof(TStructure) lets the layout bind before any list is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TätigkeitsGruppenSelektion));
            UltraGridBand ultraGridBand1 = new UltraGridBand("TStructure", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Projekt");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("TProject");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("ArtDerStruktur");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("BezeichnungMitGruppen");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("BezeichnungMitGruppenUndProjekt");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("BezeichnungMitGruppenUndProjektMitOptProjektNummer");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("BezeichnungMitGruppenUndProjektMitProjektNummer");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("BudgetZeitAufwand");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("BudgetZeitErtrag");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("DisplayMember");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("Ebene");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("HatKinder");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("Instanz");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("IstGruppe");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("IstProjekt");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("IstTätigkeit");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("KnotenArt");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("KnotenText");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("VaterObjektLetzteÄnderung");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("VaterObjektLetzterÄnderer");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("ValueMember");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("VaterProjekt");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("_IstNeu");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("_IstAktiv");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("_LSortIndex");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("LStructureID");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("LParentID");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("Projektid");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("Aktivitaetid");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("StrDesignation");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("BActive");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("LSortIndex");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("DecBudgetInc");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("DecBudgetExp");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("TStructureParent");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("TActivity");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("Speseneinträge");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("Materialeinträge");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("ProjektDB");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("tScheduledItem");
            UltraGridBand ultraGridBand2 = new UltraGridBand("Speseneinträge", 0);
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("Count");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("IsReadOnly");
            UltraGridBand ultraGridBand3 = new UltraGridBand("Materialeinträge", 0);
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("Count");
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("IsReadOnly");
            UltraGridBand ultraGridBand4 = new UltraGridBand("tScheduledItem", 0);
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("Count");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("IsReadOnly");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.mUltraComboSuche = new UltraCombo();
            this.mBindingSourceStruktur = new BindingSource(this.components);
            ((ISupportInitialize)this.mUltraComboSuche).BeginInit();
            ((ISupportInitialize)this.mBindingSourceStruktur).BeginInit();
            this.SuspendLayout();
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = SystemColors.Highlight;
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.mUltraComboSuche.Appearance = appearance1;
            this.mUltraComboSuche.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.mUltraComboSuche.DataSource = this.mBindingSourceStruktur;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 14;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 15;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new Size(295, 18);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 19;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 25;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 21;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 28;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 26;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 33;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 23;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 17;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 31;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.VisiblePosition = 18;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 22;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 24;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 36;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 27;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 29;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 30;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 32;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 34;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 35;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 37;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 38;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 39;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 8;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 11;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 9;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 41;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 42;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 40;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn44.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
                ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
                ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
                ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20,
                ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25,
                ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29, ultraGridColumn30,
                ultraGridColumn31, ultraGridColumn32, ultraGridColumn33, ultraGridColumn34, ultraGridColumn35,
                ultraGridColumn36, ultraGridColumn37, ultraGridColumn38, ultraGridColumn39, ultraGridColumn40,
                ultraGridColumn41, ultraGridColumn42, ultraGridColumn43, ultraGridColumn44 });
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn46.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn45, ultraGridColumn46 });
            ultraGridBand2.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridColumn48.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] { ultraGridColumn47, ultraGridColumn48 });
            ultraGridBand3.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn50.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] { ultraGridColumn49, ultraGridColumn50 });
            ultraGridBand4.Hidden = true;
            this.mUltraComboSuche.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mUltraComboSuche.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mUltraComboSuche.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mUltraComboSuche.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mUltraComboSuche.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.mUltraComboSuche.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.mUltraComboSuche.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.mUltraComboSuche.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.mUltraComboSuche.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.mUltraComboSuche.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.mUltraComboSuche.DisplayLayout.MaxColScrollRegions = 1;
            this.mUltraComboSuche.DisplayLayout.MaxRowScrollRegions = 1;
            this.mUltraComboSuche.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.mUltraComboSuche.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.mUltraComboSuche.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.mUltraComboSuche.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.mUltraComboSuche.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance6.BackColor = SystemColors.Window;
            this.mUltraComboSuche.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            this.mUltraComboSuche.DisplayLayout.Override.CellAppearance = appearance7;
            this.mUltraComboSuche.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.mUltraComboSuche.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = SystemColors.Control;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Horizontal;
            appearance8.BorderColor = SystemColors.Window;
            this.mUltraComboSuche.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints");
            this.mUltraComboSuche.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.mUltraComboSuche.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.mUltraComboSuche.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance10.BackColor = SystemColors.ControlLight;
            this.mUltraComboSuche.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.mUltraComboSuche.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.mUltraComboSuche.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.mUltraComboSuche.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.mUltraComboSuche.DisplayMember = "BezeichnungMitGruppen";
            this.mUltraComboSuche.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
            resources.ApplyResources(this.mUltraComboSuche, "mUltraComboSuche");
            this.mUltraComboSuche.MaxDropDownItems = 16;
            this.mUltraComboSuche.Name = "mUltraComboSuche";
            this.mUltraComboSuche.ValueMember = null;
            this.mUltraComboSuche.BeforeDropDown += new CancelEventHandler(this.mUltraComboSuche_BeforeDropDown);
            this.mUltraComboSuche.RowSelected += new RowSelectedEventHandler(this.mUltraComboSuche_RowSelected);
            this.mUltraComboSuche.TextChanged += new EventHandler(this.mUltraComboSuche_TextChanged);
            this.mUltraComboSuche.Enter += new EventHandler(this.mUltraComboSuche_Enter);
            this.mUltraComboSuche.KeyDown += new KeyEventHandler(this.mUltraComboSuche_KeyDown);
            this.mUltraComboSuche.Leave += new EventHandler(this.mUltraComboSuche_Leave);
            this.mBindingSourceStruktur.DataSource = typeof(TStructure);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.mUltraComboSuche);
            this.Name = "TätigkeitsGruppenSelektion";
            ((ISupportInitialize)this.mUltraComboSuche).EndInit();
            ((ISupportInitialize)this.mBindingSourceStruktur).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The setter lets one handler replace the element for handlers called after it. The
        /// raising code does not read it back.
        /// </summary>
        public class StrukturElementSelektiertEventArgs : EventArgs
        {
            private TStructure mStrukturelement;

            public StrukturElementSelektiertEventArgs(TStructure pStrukturelement)
            {
                this.mStrukturelement = pStrukturelement;
            }

            public TStructure Strukturelement
            {
                get
                {
                    return this.mStrukturelement;
                }
                set
                {
                    this.mStrukturelement = value;
                }
            }
        }

        /// <summary>
        /// Signature for StrukturelementSelektiert, passing the control as sender.
        /// </summary>
        public delegate void StrukturelementSelektiertEventHandler(
          object sender,
          TätigkeitsGruppenSelektion.StrukturElementSelektiertEventArgs e);
    }
}
