/*
 * Lists the signed-in user's favourites in an Infragistics grid, fed through a binding source,
 * with a context menu whose items map to view actions. The constructor builds a fixed column
 * layout and hands the grid and binding source to the base class. Aktivieren then builds the
 * menus, binds the grid and, unless loading is deferred, calls LadeDaten, which reads the list
 * from the current context. InitializeRow gives each row an activity icon and a tooltip and locks
 * its designation cell. FühreAktionAus unlocks that cell for one rename, or deletes the favourite,
 * saves and reloads.
 */
using Infragistics.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

public class FavoritenGrid : BasisGrid
{
    /// <summary>
    /// Key of the unbound image column. It must match the column built in InitializeComponent,
    /// because the setter of _ZeigeIconInEigenerSpalte and InitializeRow look the column up by this
    /// key.
    /// </summary>
    private const string mKolonnenNameBild = "ColBild";

    /// <summary>
    /// False by default, so Aktivieren loads the favourites at once; when true, loading waits for
    /// an explicit LadeDaten call.
    /// </summary>
    [Browsable(true)] private bool mLadenAufVerlangen;

    [Browsable(true)][DefaultValue(false)] private bool mZeigeIconInEigeneSpalte = true;

    public FavoritenGrid()
    {
        InitializeComponent();

        // Runs after InitializeComponent, because these fields are null until it has created them.
        Grid = mGridFavoriten;
        BindingSource = mBindingSourceFavoriten;
    }

    /// <summary>
    /// Layout files are not applied. Columns keep the setup from InitializeComponent.
    /// </summary>
    public override void LadeLayoutEinstellungen(string pLayoutDateiname, string[] pNamenAuszublendendeSpalten)
    {
    }

    public bool _LadenAufVerlangen
    {
        get => mLadenAufVerlangen;
        set => mLadenAufVerlangen = value;
    }

    public bool _ZeigeIconInEigenerSpalte
    {
        get => mZeigeIconInEigeneSpalte;

        set
        {
            mZeigeIconInEigeneSpalte = value;
            // Bands[0] and the image column exist from InitializeComponent, so this setter works
            // right after construction.
            mGridFavoriten.DisplayLayout.Bands[0].Columns[mKolonnenNameBild].Hidden = !value;
        }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool _ZeigeSpaltenüberschriften
    {
        get
        {
            // Before any band exists, headers count as visible, which matches the declared
            // default.
            if (mGridFavoriten.DisplayLayout.Bands.Count == 0) return true;
            return mGridFavoriten.DisplayLayout.Bands[0].ColHeadersVisible;
        }

        set
        {
            // The setter changes every band, but the getter reads only band 0. With no bands,
            // setting does nothing and reading still returns true.
            foreach (var lBand in mGridFavoriten.DisplayLayout.Bands)
                lBand.ColHeadersVisible = value;
        }
    }

    public override void Aktivieren(IView pBesitzer)
    {
        base.Aktivieren(pBesitzer);

        // Each call wraps the same strip in a new KontextMenu object.
        ErzeugeMenus();

        // Binding comes before LadeDaten, so the grid's band layout is in place when the first
        // data source is set.
        mGridFavoriten.DataBind();

        // With load on demand, no data is loaded here, and the caller must call LadeDaten.
        if (!mLadenAufVerlangen) LadeDaten();
    }

    private void ErzeugeMenus()
    {
        mKontextMenu = new KontextMenu(this, mContextMenuStrip);

        mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Starten, mMenuItemStart);
        mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Fortsetzen, mMenuItemFortsetzen);

        mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag,
            mMenuItemNeuerZeiteintrag);
        mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuerMehrfacherZeiteintrag,
            mMenuItemNeuerMehrfacherZeiteintrag);

        mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
        mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Umbenennen, mMenuItemUmbenennen);

        // The same context menu strip is used on every Aktivieren, so any existing report plug-in
        // submenu is removed before the two new ones are added.
        mKontextMenu.EntferneBerichtPluginKontextSubMenu();
        // Two report submenus are built from the favourite type; they differ in the BerichtTyp
        // constant and the boolean argument.
        var lKontextSubMenu =
            mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Menü_2),
                typeof(TFavorite), true);
        mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenu);

        var lKontextSubMenuLetzte =
            mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Menü_2_1),
                typeof(TFavorite), false);
        mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenuLetzte);
    }

    public override void Aktualisiere()
    {
        // The context is disposed and recreated only when this grid owns it. A shared context is
        // left alone and only the data is reloaded.
        if (mEigenerKontext && mKontext != null)
        {
            mKontext.Dispose();
            // The old context is disposed first, and the replacement comes from the factory, so
            // the reload below reads through a fresh context.
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
        }

        LadeDaten();
    }

    public void LadeDaten()
    {
        // mKontext must be set before this runs. Aktivieren ensures this by calling the base
        // first.
        var lFavoritenListe = mKontext.AngemeldeterBenutzer.LiefereFavoritenListe(true);
        // The data source is replaced first and the display refreshed afterwards, so rows are
        // initialized against the new list.
        SetzeDatenquelle(lFavoritenListe);

        AktualisiereDarstellung(false);
    }

    private void mGridFavoriten_InitializeRow(object sender, InitializeRowEventArgs e)
    {
        // The base row setup runs first, so the icon, tooltip and activation set below take
        // precedence over it.
        InitializeRow(sender, e);

        var lFavorit = e.Row.ListObject as TFavorite;
        // Rows without an activity, and hidden rows, get no icon, tooltip or cell settings.
        if (lFavorit != null && lFavorit.TActivity != null && !e.Row.Hidden)
        {
            Image lImage;
            // The icon is picked from two flags: billing (BForInvoice) and active state (BActive).
            // That gives four possible images.
            if (lFavorit.TActivity.BForInvoice)
            {
                // Example: an activity with BForInvoice true and BActive false gets
                // tätigkeit_nachAufwand_inaktiv_16.
                if (lFavorit.TActivity.BActive)
                    lImage = Resources.tätigkeit_nachAufwand_16;
                else
                    lImage = Resources.tätigkeit_nachAufwand_inaktiv_16;
            }
            else
            {
                if (lFavorit.TActivity.BActive)
                    lImage = Resources.tätigkeit_16;
                else
                    lImage = Resources.tätigkeit_inaktiv_16;
            }

            // If the image column is hidden, the icon is drawn in the row itself; otherwise it
            // goes into that column's cell. So _ZeigeIconInEigenerSpalte decides where the icon
            // appears for rows initialized after it changes.
            if (mGridFavoriten.DisplayLayout.Bands[0].Columns[mKolonnenNameBild].Hidden)
                e.Row.Appearance.Image = lImage;
            else
                e.Row.Cells[mKolonnenNameBild].Value = lImage;

            e.Row.ToolTipText = lFavorit.TActivity._BezeichnungMitProjektUndGruppe;
            // The designation cell of a row with an activity is disabled, so it is edited in place
            // only through Umbenennen (FühreAktionAus).
            e.Row.Cells[MembersOf<TFavorite>.GetName(x => x.StrDesignation)].Activation = Activation.Disabled;

            // This writes the layout-wide override, not a per-row setting, so it affects the whole
            // grid and is set again for every decorated row.
            e.Row.Band.Layout.Override.CellClickAction = CellClickAction.Edit;
        }
    }

    /// <summary>
    /// Umbenennen öffnet die Bezeichnung des selektierten Favoriten in seiner Zeile zur Bearbeitung (die geänderte Zeile
    /// speichert der Besitzer über ListeViewZeileModifiziert); Löschen entfernt ihn nach der Rückfrage und speichert.
    /// </summary>
    public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
    {
        var lFavorit = LiefereSelektiertenEintrag<TFavorite>();
        // With no selected favourite, no action has any effect, not even the delete confirmation.
        if (lFavorit == null) return;
        if (pAktion == ViewAktionAngefordertEventArgs.AktionWert.Umbenennen)
        {
            var lSpalte = MembersOf<TFavorite>.GetName(x => x.StrDesignation);
            mGridFavoriten.ActiveRow = LiefereZeileZuObjekt(lFavorit);
            var lZelle = mGridFavoriten.ActiveRow.Cells[lSpalte];
            // Nach der Bearbeitung ist die Zelle wieder gesperrt wie in InitializeRow.
            EventHandler lNachBearbeitung = null;
            lNachBearbeitung = (s, e) =>
            {
                lZelle.Activation = Activation.Disabled;
                mGridFavoriten.AfterExitEditMode -= lNachBearbeitung;
            };
            mGridFavoriten.AfterExitEditMode += lNachBearbeitung;
            // The cell is unlocked before it becomes active, because a disabled cell cannot enter
            // edit mode.
            lZelle.Activation = Activation.AllowEdit;
            SetzeAktiveZelle(lSpalte);
        }
        else if (pAktion == ViewAktionAngefordertEventArgs.AktionWert.Löschen
                 && Meldungen.ZeigeJaNeinMeldung(this, string.Format("{0}?", Strings.Löschen)) == MsgBoxJaNeinAntwort.Ja)
        {
            // The deletion is saved at once and the list reloaded, so the removed row disappears
            // without a separate refresh.
            BcFavorit.Lösche(mKontext, lFavorit);
            mKontext.Speicher.Speichere(true);
            LadeDaten();
        }
    }

    private void mGridFavoriten_MouseEnterElement(object sender, UIElementEventArgs e)
    {
    }

    protected override void mGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        // A double-click always requests Starten. The owner works out which favourite from the
        // selection.
        OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Starten));
    }

    protected override void mGrid_Click(object sender, EventArgs e)
    {
        // A single click asks the owner to align its project selection with the clicked favourite.
        OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert
            .SynchronisiereProjektselektion));
    }

    private void mContextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
        // Entries are fetched as IDatenObjekt, since the Opening handler only needs the selection
        // count.
        var lSelektierteEinträge = LiefereSelektierteEinträge<IDatenObjekt>();
        // Six menu items are enabled only when exactly one entry is selected. With any other
        // selection count, their Enabled states stay as they were.
        if (lSelektierteEinträge.Count == 1)
        {
            mMenuItemStart.Enabled = mMenuItemFortsetzen.Enabled = mMenuItemNeuerZeiteintrag.Enabled =
                mMenuItemNeuerMehrfacherZeiteintrag.Enabled =
                    mMenuItemLöschen.Enabled = mMenuItemUmbenennen.Enabled = true;
        }
    }

#region Windows Form Designer generated code

    private System.ComponentModel.IContainer components;
    private BindingSource mBindingSourceFavoriten;
    private ContextMenuStrip mContextMenuStrip;
    private ToolStripMenuItem mMenuItemStart;
    private ToolStripMenuItem mMenuItemLöschen;
    internal protected UltraGrid mGridFavoriten;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem mMenuItemFortsetzen;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem mMenuItemNeuerZeiteintrag;
    private ToolStripMenuItem mMenuItemNeuerMehrfacherZeiteintrag;
    private ToolStripMenuItem mMenuItemUmbenennen;

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The context menu strip and the binding source were created with components as container,
        // so disposing it disposes them too.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds one band named TFavorite with thirteen columns, of which only StrDesignation and the
    /// image column are visible. NewColumnLoadStyle.Hide keeps any other bound property hidden. Row
    /// selection is single, adding rows is allowed and deleting them is not. The context menu is
    /// attached to the grid here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FavoritenGrid));
        var ultraGridBand1 = new UltraGridBand("TFavorite", -1);
        var ubandIDEintrag = new UltraGridColumn("ID");
        var ultraGridColumn1 = new UltraGridColumn("LetzterÄnderer");
        var ultraGridColumn2 = new UltraGridColumn("LetzteÄnderung");
        var ultraGridColumn10 = new UltraGridColumn("_AlsGelöschtMarkiert");
        var ultraGridColumn12 = new UltraGridColumn("_IstNeu");
        var ubandLFavoriteIDEintrag = new UltraGridColumn("LFavoriteID");
        var ubandLActivityIDEintrag = new UltraGridColumn("LActivityID");
        var ubandLEmployeeIDEintrag = new UltraGridColumn("LEmployeeID");
        var ubandLSortOrderEintrag = new UltraGridColumn("LSortOrder");
        var ultraGridColumn3 = new UltraGridColumn("StrDesignation");
        var ultraGridColumn4 = new UltraGridColumn("TActivity");
        var ultraGridColumn5 = new UltraGridColumn("TEmployee");
        var ultraGridColumn9 = new UltraGridColumn(mKolonnenNameBild, 0);
        var appearance8 = new Infragistics.Win.Appearance();
        var appearance9 = new Infragistics.Win.Appearance();
        var appearance10 = new Infragistics.Win.Appearance();
        var appearance11 = new Infragistics.Win.Appearance();
        var appearance12 = new Infragistics.Win.Appearance();
        var appearance13 = new Infragistics.Win.Appearance();
        var appearance15 = new Infragistics.Win.Appearance();
        var appearance17 = new Infragistics.Win.Appearance();
        var appearance24 = new Infragistics.Win.Appearance();
        mContextMenuStrip = new ContextMenuStrip(components);
        mMenuItemStart = new ToolStripMenuItem();
        mMenuItemFortsetzen = new ToolStripMenuItem();
        toolStripSeparator3 = new ToolStripSeparator();
        mMenuItemNeuerZeiteintrag = new ToolStripMenuItem();
        mMenuItemNeuerMehrfacherZeiteintrag = new ToolStripMenuItem();
        toolStripSeparator2 = new ToolStripSeparator();
        mMenuItemUmbenennen = new ToolStripMenuItem();
        mMenuItemLöschen = new ToolStripMenuItem();
        mGridFavoriten = new UltraGrid();
        mBindingSourceFavoriten = new BindingSource(components);
        mContextMenuStrip.SuspendLayout();
        ((ISupportInitialize)mGridFavoriten).BeginInit();
        ((ISupportInitialize)mBindingSourceFavoriten).BeginInit();
        SuspendLayout();
        // 
        // mContextMenuStrip
        // 
        mContextMenuStrip.Items.AddRange(new ToolStripItem[]
        {
            mMenuItemStart,
            mMenuItemFortsetzen,
            toolStripSeparator3,
            mMenuItemNeuerZeiteintrag,
            mMenuItemNeuerMehrfacherZeiteintrag,
            toolStripSeparator2,
            mMenuItemUmbenennen,
            mMenuItemLöschen
        });
        mContextMenuStrip.Name = "mContextMenuStrip";
        resources.ApplyResources(mContextMenuStrip, "mContextMenuStrip");
        mContextMenuStrip.Opening += mContextMenuStrip_Opening;
        // 
        // mMenuItemStart
        // 
        resources.ApplyResources(mMenuItemStart, "mMenuItemStart");
        mMenuItemStart.Image = Resources.start_16;
        mMenuItemStart.Name = "mMenuItemStart";
        // 
        // mMenuItemFortsetzen
        // 
        mMenuItemFortsetzen.Image = Resources.fortsetzen_16;
        mMenuItemFortsetzen.Name = "mMenuItemFortsetzen";
        resources.ApplyResources(mMenuItemFortsetzen, "mMenuItemFortsetzen");
        // 
        // toolStripSeparator3
        // 
        toolStripSeparator3.Name = "toolStripSeparator3";
        resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
        // 
        // mMenuItemNeuerZeiteintrag
        // 
        mMenuItemNeuerZeiteintrag.Image = Resources.zeiteintrag_16;
        mMenuItemNeuerZeiteintrag.Name = "mMenuItemNeuerZeiteintrag";
        resources.ApplyResources(mMenuItemNeuerZeiteintrag, "mMenuItemNeuerZeiteintrag");
        // 
        // mMenuItemNeuerMehrfacherZeiteintrag
        // 
        mMenuItemNeuerMehrfacherZeiteintrag.Image = Resources.mehrfacher_zeiteintrag_16;
        mMenuItemNeuerMehrfacherZeiteintrag.Name = "mMenuItemNeuerMehrfacherZeiteintrag";
        resources.ApplyResources(mMenuItemNeuerMehrfacherZeiteintrag, "mMenuItemNeuerMehrfacherZeiteintrag");
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Name = "toolStripSeparator2";
        resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
        // 
        // mMenuItemUmbenennen
        // 
        mMenuItemUmbenennen.Image = Resources.umbenennen_16;
        mMenuItemUmbenennen.Name = "mMenuItemUmbenennen";
        resources.ApplyResources(mMenuItemUmbenennen, "mMenuItemUmbenennen");
        // 
        // mMenuItemLöschen
        // 
        mMenuItemLöschen.Image = Resources.löschen_16;
        mMenuItemLöschen.Name = "mMenuItemLöschen";
        resources.ApplyResources(mMenuItemLöschen, "mMenuItemLöschen");
        // 
        // mGridFavoriten
        // 
        mGridFavoriten.ContextMenuStrip = mContextMenuStrip;
        mGridFavoriten.DataSource = mBindingSourceFavoriten;
        mGridFavoriten.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        ubandIDEintrag.Header.VisiblePosition = 10;
        ubandIDEintrag.Hidden = true;
        ultraGridColumn1.Header.VisiblePosition = 1;
        ultraGridColumn1.Hidden = true;
        ultraGridColumn2.Header.VisiblePosition = 12;
        ultraGridColumn2.Hidden = true;
        ultraGridColumn10.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ultraGridColumn10.Header.VisiblePosition = 7;
        ultraGridColumn10.Hidden = true;
        ultraGridColumn12.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ultraGridColumn12.Header.VisiblePosition = 5;
        ultraGridColumn12.Hidden = true;
        ubandLFavoriteIDEintrag.CellActivation = Activation.Disabled;
        ubandLFavoriteIDEintrag.CellClickAction = CellClickAction.RowSelect;
        ubandLFavoriteIDEintrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ubandLFavoriteIDEintrag.Header.VisiblePosition = 0;
        ubandLFavoriteIDEintrag.Hidden = true;
        ubandLFavoriteIDEintrag.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
        ubandLFavoriteIDEintrag.Width = 20;
        ubandLActivityIDEintrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ubandLActivityIDEintrag.Header.VisiblePosition = 8;
        ubandLActivityIDEintrag.Hidden = true;
        ubandLEmployeeIDEintrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ubandLEmployeeIDEintrag.Header.VisiblePosition = 11;
        ubandLEmployeeIDEintrag.Hidden = true;
        ubandLSortOrderEintrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ubandLSortOrderEintrag.Header.VisiblePosition = 2;
        ubandLSortOrderEintrag.Hidden = true;
        ultraGridColumn3.CellClickAction = CellClickAction.Edit;
        resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
        ultraGridColumn3.Header.VisiblePosition = 4;
        ((SubObjectBase)ultraGridColumn3).ForceApplyResources = "Header";
        ultraGridColumn4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ultraGridColumn4.Header.VisiblePosition = 6;
        ultraGridColumn4.Hidden = true;
        ultraGridColumn5.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        ultraGridColumn5.Header.VisiblePosition = 9;
        ultraGridColumn5.Hidden = true;
        ultraGridColumn9.CellActivation = Activation.Disabled;
        ultraGridColumn9.CellClickAction = CellClickAction.RowSelect;
        ultraGridColumn9.DataType = typeof(Bitmap);
        resources.ApplyResources(ultraGridColumn9.Header, "ultraGridColumn9.Header");
        ultraGridColumn9.Header.VisiblePosition = 3;
        ultraGridColumn9.LockedWidth = true;
        ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
        ultraGridColumn9.Width = 20;
        ((SubObjectBase)ultraGridColumn9).ForceApplyResources = "Header";
        ultraGridBand1.Columns.AddRange(new object[]
        {
            ubandIDEintrag,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn10,
            ultraGridColumn12,
            ubandLFavoriteIDEintrag,
            ubandLActivityIDEintrag,
            ubandLEmployeeIDEintrag,
            ubandLSortOrderEintrag,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn9
        });
        ultraGridBand1.Expandable = false;
        appearance8.BackGradientStyle = GradientStyle.None;
        appearance8.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
        appearance8.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints");
        ultraGridBand1.Header.Appearance = appearance8;
        ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
        mGridFavoriten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
        mGridFavoriten.DisplayLayout.InterBandSpacing = 10;
        mGridFavoriten.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
        mGridFavoriten.DisplayLayout.MaxBandDepth = 1;
        mGridFavoriten.DisplayLayout.MaxColScrollRegions = 1;
        mGridFavoriten.DisplayLayout.MaxRowScrollRegions = 1;
        mGridFavoriten.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
        mGridFavoriten.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
        appearance9.BackColor = Color.DarkGray;
        mGridFavoriten.DisplayLayout.Override.AddRowAppearance = appearance9;
        mGridFavoriten.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
        mGridFavoriten.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
        mGridFavoriten.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
        mGridFavoriten.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
        mGridFavoriten.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
        mGridFavoriten.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
        mGridFavoriten.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
        appearance10.BackColor = Color.Transparent;
        mGridFavoriten.DisplayLayout.Override.CardAreaAppearance = appearance10;
        appearance11.BackColor = Color.WhiteSmoke;
        mGridFavoriten.DisplayLayout.Override.EditCellAppearance = appearance11;
        mGridFavoriten.DisplayLayout.Override.FilterClearButtonLocation =
            FilterClearButtonLocation.RowAndCell;
        mGridFavoriten.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
        mGridFavoriten.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
        mGridFavoriten.DisplayLayout.Override.FilterOperatorDefaultValue =
            FilterOperatorDefaultValue.Contains;
        mGridFavoriten.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
        appearance12.BackColor = Color.White;
        appearance12.BackColor2 = Color.FromArgb(168, 167, 191);
        appearance12.BackGradientAlignment = GradientAlignment.Element;
        appearance12.BackGradientStyle = GradientStyle.Vertical;
        mGridFavoriten.DisplayLayout.Override.FilterRowAppearance = appearance12;
        mGridFavoriten.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
        appearance13.BackColor = Color.WhiteSmoke;
        appearance13.BackColor2 = Color.LightGray;
        appearance13.BackGradientAlignment = GradientAlignment.Element;
        appearance13.BackGradientStyle = GradientStyle.Vertical;
        appearance13.ForeColor = Color.Black;
        resources.ApplyResources(appearance13, "appearance6");
        appearance13.ThemedElementAlpha = Alpha.Transparent;
        mGridFavoriten.DisplayLayout.Override.HeaderAppearance = appearance13;
        mGridFavoriten.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
        appearance15.BackColor = Color.WhiteSmoke;
        mGridFavoriten.DisplayLayout.Override.RowAppearance = appearance15;
        appearance17.BackColor = Color.WhiteSmoke;
        mGridFavoriten.DisplayLayout.Override.RowSelectorAppearance = appearance17;
        mGridFavoriten.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
        mGridFavoriten.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
        mGridFavoriten.DisplayLayout.Override.RowSelectorWidth = 12;
        mGridFavoriten.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
        appearance24.BackColor = Color.LightGray;
        appearance24.ForeColor = Color.Black;
        mGridFavoriten.DisplayLayout.Override.SelectedRowAppearance = appearance24;
        mGridFavoriten.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
        mGridFavoriten.DisplayLayout.Override.SelectTypeCol = SelectType.Single;
        mGridFavoriten.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
        mGridFavoriten.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
        mGridFavoriten.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
        mGridFavoriten.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
        mGridFavoriten.DisplayLayout.RowConnectorColor = Color.White;
        mGridFavoriten.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
        mGridFavoriten.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
        mGridFavoriten.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
        mGridFavoriten.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
        resources.ApplyResources(mGridFavoriten, "mGridFavoriten");
        mGridFavoriten.Name = "mGridFavoriten";
        mGridFavoriten.InitializeRow += mGridFavoriten_InitializeRow;
        mGridFavoriten.MouseEnterElement += mGridFavoriten_MouseEnterElement;
        // 
        // mBindingSourceFavoriten
        // 
        mBindingSourceFavoriten.DataSource = typeof(TFavorite);
        // 
        // Settings
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(mGridFavoriten);
        Cursor = Cursors.Default;
        Name = "FavoritenGrid";
        mContextMenuStrip.ResumeLayout(false);
        ((ISupportInitialize)mGridFavoriten).EndInit();
        ((ISupportInitialize)mBindingSourceFavoriten).EndInit();
        ResumeLayout(false);
    }

#endregion
}
