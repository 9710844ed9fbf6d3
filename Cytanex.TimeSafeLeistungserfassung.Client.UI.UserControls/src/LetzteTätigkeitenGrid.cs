/*
 * Shows the logged-in user's recently used activities in an Infragistics grid, bound through a
 * BindingSource of TActivity objects. The constructor builds the layout and hands the grid and
 * binding source to BasisGrid. Aktivieren then builds the context menu, binds the grid and loads
 * the list, unless loading on demand was requested. InitializeRow fills the unbound display
 * columns from each TActivity, and a custom comparer sorts the last-use column by its underlying
 * timestamp. A double-click asks the owner to start the activity, and a click asks it to sync the
 * project selection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public class LetzteTätigkeitenGrid : BasisGrid
  {
    /// <summary>
    /// Key of the unbound column that holds the formatted last-use text, used by InitializeRow, the
    /// layout handler and InitializeComponent alike.
    /// </summary>
    const string mSpalteLetzteVerwendung = "UnboundColumnLetzteVerwendung";

    /// <summary>
    /// When true, Aktivieren skips LadeDaten, so the owner must call LadeDaten or Aktualisiere
    /// itself to fill the grid.
    /// </summary>
    [Browsable(true)]
    bool mLadenAufVerlangen;

    IContainer components;
    BindingSource mBindingSourceLetzteTätigkeiten;
    protected internal UltraGrid mGridLetzteTätigkeiten;
    ContextMenuStrip mContextMenuStrip;
    ToolStripMenuItem mMenuItemNeuerZeiteintrag;
    ToolStripMenuItem mMenuItemStart;
    ToolStripSeparator toolStripSeparator6;
    ToolStripMenuItem mMenuItemNeuerMehrfacherZeiteintrag;
    ToolStripSeparator toolStripSeparator2;
    ToolStripMenuItem mMenuItemZuFavoritenHinzufügen;
    ToolStripMenuItem mMenuItemFortsetzen;

    /// <summary>
    /// InitializeComponent has to run first so the base class receives the created grid and binding
    /// source rather than null.
    /// </summary>
    public LetzteTätigkeitenGrid()
    {
      InitializeComponent();
      Grid = mGridLetzteTätigkeiten;
      BindingSource = mBindingSourceLetzteTätigkeiten;
    }

    public bool _LadenAufVerlangen
    {
      get { return mLadenAufVerlangen; }
      set
      {
        mLadenAufVerlangen = value;
      }

    }

    /// <summary>
    /// The grid is bound before LadeDaten runs, so the data source set there is shown through the
    /// configured band.
    /// </summary>
    public override void Aktivieren(IView pBesitzer)
    {
      base.Aktivieren(pBesitzer);
      ErzeugeMenus();
      mGridLetzteTätigkeiten.DataBind();
      if (!mLadenAufVerlangen)
      {
        LadeDaten();
      }
    }
    /// <summary>
    /// Each menu item is tied to the action it raises, then two report submenus are added: the
    /// first for all customers with true, the second for own customers with false.
    /// </summary>
    void ErzeugeMenus()
    {
      mKontextMenu = new KontextMenu(this, mContextMenuStrip);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Starten, mMenuItemStart);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Fortsetzen, mMenuItemFortsetzen);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag, mMenuItemNeuerZeiteintrag);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuerMehrfacherZeiteintrag, mMenuItemNeuerMehrfacherZeiteintrag);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZuFavoritenHinzufügen, mMenuItemZuFavoritenHinzufügen);
      mKontextMenu.EntferneBerichtPluginKontextSubMenu();
      var berichtSubKontextMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.TätigkeitAlleKunden),
       typeof(TActivity), true);
      mKontextMenu.FügeSubKontextMenuHinzu(berichtSubKontextMenu);

      var berichtBenutzerSubKontextMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.TätigkeitMeineKunden),
       typeof(TActivity), false);
      mKontextMenu.FügeSubKontextMenuHinzu(berichtBenutzerSubKontextMenu);

    }

    /// <summary>
    /// If this control owns its context, it disposes it and builds a fresh one from
    /// WinUI.KontextDaten before reloading, so the list is fetched anew; a shared context is reused
    /// as is.
    /// </summary>
    public override void Aktualisiere()
    {
      if (mEigenerKontext && mKontext != null)
      {
        mKontext.Dispose();
        mKontext = KontextFactory.Neu(WinUI.KontextDaten);
      }
      LadeDaten();
    }

    /// <summary>
    /// mKontext must be set before this call.
    /// </summary>
    public void LadeDaten()
    {
      var letzteTätigkeitenListe = mKontext.AngemeldeterBenutzer.LiefereLetzteTätigkeitenListe();
      SetzeDatenquelle(letzteTätigkeitenListe);
      AktualisiereDarstellung();
    }

    void mGridLetzteTätigkeiten_MouseEnterElement(object sender, UIElementEventArgs e)
    {
      SelektiereZeile(e.Element);
    }

    /// <summary>
    /// Base row setup runs first, and rows that are hidden or don't hold a TActivity keep their
    /// unbound cells as they are. The time is shown only when hour or minute is non-zero: a value
    /// at 09:05 gets "HH:mm" appended, while one at exactly midnight shows only the weekday and
    /// date. A null value gives an empty cell.
    /// </summary>
    void mGridLetzteTätigkeiten_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      InitializeRow(sender, e);
      var tätigkeit = e.Row.ListObject as TActivity;
      if (tätigkeit != null && !e.Row.Hidden)
      {
        e.Row.Cells["ColKunde"].Value = tätigkeit.TProject().Kunde.KundenName;
        e.Row.Cells["ColProjekt"].Value = tätigkeit.TProject().Name;
        e.Row.Cells["colTätigkeitMitGruppen"].Value = tätigkeit.Struktur().BezeichnungMitGruppen;
        if (tätigkeit._LetzteVerwendung != null)
        {
          if (tätigkeit._LetzteVerwendung.Value.Hour >0 ||
            tätigkeit._LetzteVerwendung.Value.Minute > 0)
          {
            e.Row.Cells[mSpalteLetzteVerwendung].Value = tätigkeit._LetzteVerwendung.Value.ToString("ddd, dd.MM.yyyy HH:mm");
          }
          else
          {
            e.Row.Cells[mSpalteLetzteVerwendung].Value = tätigkeit._LetzteVerwendung.Value.ToString("ddd, dd.MM.yyyy");
          }
        }
        else
        {
          e.Row.Cells[mSpalteLetzteVerwendung].Value = String.Empty;
        }

      }
    }

    void mMenuItemNeu_Click(object sender, EventArgs e)
    {

    }

    void mMenuItemEigenschaften_Click(object sender, EventArgs e)
    {
    }

    void mMenuItemStart_Click(object sender, EventArgs e)
    {

    }

    void mMenuItemFortsetzen_Click(object sender, EventArgs e)
    {
    }

    protected override void mGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Starten));
    }

    protected override void mGrid_Click(object sender, EventArgs e)
    {
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SynchronisiereProjektselektion));
    }

    /// <summary>
    /// Items are enabled only when exactly one entry is selected, and this handler never disables
    /// them.
    /// </summary>
    void mContextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
      if (LiefereSelektierteEinträge<IDatenObjekt>().Count == 1)
      {
        mMenuItemStart.Enabled = mMenuItemFortsetzen.Enabled = mMenuItemNeuerZeiteintrag.Enabled =
          mMenuItemNeuerMehrfacherZeiteintrag.Enabled = mMenuItemZuFavoritenHinzufügen.Enabled = true;
      }
    }

    /// <summary>
    /// The display text begins with the weekday name, so sorting by text would order rows by
    /// weekday; the comparer sorts them by the stored timestamp instead.
    /// </summary>
    private void mGridLetzteTätigkeiten_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.Bands[0].Columns[mSpalteLetzteVerwendung].SortComparer = new LetzteVerwendungComparer();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    void InitializeComponent()
    {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(LetzteTätigkeitenGrid));
      var bandTätigkeit = new UltraGridBand("TActivity", -1);
      var colDecHourlyRate = new UltraGridColumn("DecHourlyRate");
      var colDecHourlyRate1 = new UltraGridColumn("DecHourlyRate1");
      var colDecHourlyRate2 = new UltraGridColumn("DecHourlyRate2");
      var colDecHourlyRate3 = new UltraGridColumn("DecHourlyRate3");
      var colDecHourlyRate4 = new UltraGridColumn("DecHourlyRate4");
      var colDecHourlyRate5 = new UltraGridColumn("DecHourlyRate5");
      var colDecHourlyRate6 = new UltraGridColumn("DecHourlyRate6");
      var colDecHourlyRate7 = new UltraGridColumn("DecHourlyRate7");
      var colDecHourlyRate8 = new UltraGridColumn("DecHourlyRate8");
      var colDecHourlyRate9 = new UltraGridColumn("DecHourlyRate9");
      var colDecHourlyRate10 = new UltraGridColumn("DecHourlyRate10");
      var colDecHourlyRate11 = new UltraGridColumn("DecHourlyRate11");
      var colDecHourlyRate12 = new UltraGridColumn("DecHourlyRate12");
      var colDecHourlyRate13 = new UltraGridColumn("DecHourlyRate13");
      var colDecHourlyRate14 = new UltraGridColumn("DecHourlyRate14");
      var colDecHourlyRate15 = new UltraGridColumn("DecHourlyRate15");
      var colDecHourlyRate16 = new UltraGridColumn("DecHourlyRate16");
      var colDecHourlyRate17 = new UltraGridColumn("DecHourlyRate17");
      var colDecHourlyRate18 = new UltraGridColumn("DecHourlyRate18");
      var colDecHourlyRate19 = new UltraGridColumn("DecHourlyRate19");
      var colDecHourlyRate20 = new UltraGridColumn("DecHourlyRate20");
      var colDecHourlyRate21 = new UltraGridColumn("DecHourlyRate21");
      var colDecHourlyRate22 = new UltraGridColumn("DecHourlyRate22");
      var colDecHourlyRate23 = new UltraGridColumn("DecHourlyRate23");
      var colDecHourlyRate24 = new UltraGridColumn("DecHourlyRate24");
      var colBActive = new UltraGridColumn("BActive");
      var colTätigkeitsStundensatzVerwenden = new UltraGridColumn("bTätigkeitsStundensatzVerwenden");
      var colHatKinder = new UltraGridColumn("HatKinder");
      var colID = new UltraGridColumn("ID");
      var colInstanz = new UltraGridColumn("Instanz");
      var colIstProjekt = new UltraGridColumn("IstProjekt");
      var colKnotenArt = new UltraGridColumn("KnotenArt");
      var colKnotenText = new UltraGridColumn("KnotenText");
      var colLetzterÄnderer = new UltraGridColumn("LetzterÄnderer");
      var colLetzteÄnderung = new UltraGridColumn("LetzteÄnderung");
      var colLSortIndex = new UltraGridColumn("LSortIndex");
      var colStrDesignation = new UltraGridColumn("StrDesignation");
      var colStundensatz = new UltraGridColumn("Stundensatz");
      var colTarifstufen = new UltraGridColumn("Tarifstufen");
      var colTMasterCurrency = new UltraGridColumn("TMasterCurrency");
      var colVaterProjekt = new UltraGridColumn("VaterProjekt");
      var colZeitbudgetXStundensatz = new UltraGridColumn("ZeitbudgetXStundensatz");
      var colAlsGelöschtMarkiert = new UltraGridColumn("_AlsGelöschtMarkiert");
      var colIstNeu = new UltraGridColumn("_IstNeu");
      var colBezeichnungMitProjektUndGruppe = new UltraGridColumn("_BezeichnungMitProjektUndGruppe");
      var colDatenObjektBild = new UltraGridColumn("_DatenObjektBild");
      var colIstAktiv = new UltraGridColumn("_IstAktiv");
      var colLetzteVerwendung = new UltraGridColumn("_LetzteVerwendung");
      var colSortIndexIntern = new UltraGridColumn("_LSortIndex");
      var colLActivityID = new UltraGridColumn("LActivityID");
      var colLMasterActivityID = new UltraGridColumn("LMasterActivityID");
      var colLIncomeAccountID = new UltraGridColumn("LIncomeAccountID");
      var colLTaxKeyID = new UltraGridColumn("LTaxKeyID");
      var colDecHourlyRateDB = new UltraGridColumn("DecHourlyRateDB");
      var colLTimeBudget = new UltraGridColumn("LTimeBudget");
      var colBForInvoice = new UltraGridColumn("BForInvoice");
      var colBProductive = new UltraGridColumn("BProductive");
      var colBUseEmpHRate = new UltraGridColumn("BUseEmpHRate");
      var colDecHourlyRate1DB = new UltraGridColumn("DecHourlyRate1DB");
      var colDecHourlyRate2DB = new UltraGridColumn("DecHourlyRate2DB");
      var colDecHourlyRate3DB = new UltraGridColumn("DecHourlyRate3DB");
      var colDecHourlyRate4DB = new UltraGridColumn("DecHourlyRate4DB");
      var colDecHourlyRate5DB = new UltraGridColumn("DecHourlyRate5DB");
      var colDecHourlyRate6DB = new UltraGridColumn("DecHourlyRate6DB");
      var colDecHourlyRate7DB = new UltraGridColumn("DecHourlyRate7DB");
      var colDecHourlyRate8DB = new UltraGridColumn("DecHourlyRate8DB");
      var colDecHourlyRate9DB = new UltraGridColumn("DecHourlyRate9DB");
      var colDecHourlyRate10DB = new UltraGridColumn("DecHourlyRate10DB");
      var colDecHourlyRate11DB = new UltraGridColumn("DecHourlyRate11DB");
      var colDecHourlyRate12DB = new UltraGridColumn("DecHourlyRate12DB");
      var colLExpectedTimeDifference = new UltraGridColumn("LExpectedTimeDifference");
      var colStrControllingRemarks = new UltraGridColumn("StrControllingRemarks");
      var colDecHourlyRate13DB = new UltraGridColumn("DecHourlyRate13DB");
      var colDecHourlyRate14DB = new UltraGridColumn("DecHourlyRate14DB");
      var colDecHourlyRate15DB = new UltraGridColumn("DecHourlyRate15DB");
      var colDecHourlyRate16DB = new UltraGridColumn("DecHourlyRate16DB");
      var colDecHourlyRate17DB = new UltraGridColumn("DecHourlyRate17DB");
      var colDecHourlyRate18DB = new UltraGridColumn("DecHourlyRate18DB");
      var colDecHourlyRate19DB = new UltraGridColumn("DecHourlyRate19DB");
      var colDecHourlyRate20DB = new UltraGridColumn("DecHourlyRate20DB");
      var colDecHourlyRate21DB = new UltraGridColumn("DecHourlyRate21DB");
      var colDecHourlyRate22DB = new UltraGridColumn("DecHourlyRate22DB");
      var colDecHourlyRate23DB = new UltraGridColumn("DecHourlyRate23DB");
      var colDecHourlyRate24DB = new UltraGridColumn("DecHourlyRate24DB");
      var colFavoriten = new UltraGridColumn("Favoriten");
      var colProjektstrukturEintraege = new UltraGridColumn("ProjektstrukturEintraege");
      var colZeiteinträge = new UltraGridColumn("Zeiteinträge");
      var colTMasterAccount = new UltraGridColumn("TMasterAccount");
      var colTMasterActivity = new UltraGridColumn("TMasterActivity");
      var colTMasterTaxKey = new UltraGridColumn("TMasterTaxKey");
      var colZuständiger = new UltraGridColumn("ColZuständiger", 0);
      var colProjekt = new UltraGridColumn("ColProjekt", 1);
      var colKontakt = new UltraGridColumn("ColKontakt", 2);
      var colKunde = new UltraGridColumn("ColKunde", 3);
      var colTätigkeitMitGruppen = new UltraGridColumn("colTätigkeitMitGruppen", 4);
      var colLetzteVerwendungAnzeige = new UltraGridColumn(mSpalteLetzteVerwendung, 5);
      var appearanceBandHeader = new Infragistics.Win.Appearance();
      var appearanceAddRow = new Infragistics.Win.Appearance();
      var appearanceCardArea = new Infragistics.Win.Appearance();
      var appearanceEditCell = new Infragistics.Win.Appearance();
      var appearanceFilterRow = new Infragistics.Win.Appearance();
      var appearanceHeader = new Infragistics.Win.Appearance();
      var appearanceRow = new Infragistics.Win.Appearance();
      var appearanceRowSelector = new Infragistics.Win.Appearance();
      var appearanceSelectedRow = new Infragistics.Win.Appearance();
      mGridLetzteTätigkeiten = new UltraGrid();
      mContextMenuStrip = new ContextMenuStrip(components);
      mMenuItemStart = new ToolStripMenuItem();
      mMenuItemFortsetzen = new ToolStripMenuItem();
      toolStripSeparator6 = new ToolStripSeparator();
      mMenuItemNeuerZeiteintrag = new ToolStripMenuItem();
      mMenuItemNeuerMehrfacherZeiteintrag = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      mMenuItemZuFavoritenHinzufügen = new ToolStripMenuItem();
      mBindingSourceLetzteTätigkeiten = new BindingSource(components);
      ((ISupportInitialize) mGridLetzteTätigkeiten).BeginInit();
      mContextMenuStrip.SuspendLayout();
      ((ISupportInitialize) mBindingSourceLetzteTätigkeiten).BeginInit();
      SuspendLayout();

      resources.ApplyResources(mGridLetzteTätigkeiten, "mGridLetzteTätigkeiten");
      mGridLetzteTätigkeiten.ContextMenuStrip = mContextMenuStrip;
      mGridLetzteTätigkeiten.DataSource = mBindingSourceLetzteTätigkeiten;
      mGridLetzteTätigkeiten.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

      colDecHourlyRate.Header.VisiblePosition = 20;
      colDecHourlyRate.Hidden = true;
      colDecHourlyRate1.Header.VisiblePosition = 8;
      colDecHourlyRate1.Hidden = true;
      colDecHourlyRate2.Header.VisiblePosition = 22;
      colDecHourlyRate2.Hidden = true;
      colDecHourlyRate3.Header.VisiblePosition = 29;
      colDecHourlyRate3.Hidden = true;
      colDecHourlyRate4.Header.VisiblePosition = 30;
      colDecHourlyRate4.Hidden = true;
      colDecHourlyRate5.Header.VisiblePosition = 31;
      colDecHourlyRate5.Hidden = true;
      colDecHourlyRate6.Header.VisiblePosition = 32;
      colDecHourlyRate6.Hidden = true;
      colDecHourlyRate7.Header.VisiblePosition = 33;
      colDecHourlyRate7.Hidden = true;
      colDecHourlyRate8.Header.VisiblePosition = 35;
      colDecHourlyRate8.Hidden = true;
      colDecHourlyRate9.Header.VisiblePosition = 36;
      colDecHourlyRate9.Hidden = true;
      colDecHourlyRate10.Header.VisiblePosition = 9;
      colDecHourlyRate10.Hidden = true;
      colDecHourlyRate11.Header.VisiblePosition = 10;
      colDecHourlyRate11.Hidden = true;
      colDecHourlyRate12.Header.VisiblePosition = 11;
      colDecHourlyRate12.Hidden = true;
      colDecHourlyRate13.Header.VisiblePosition = 12;
      colDecHourlyRate13.Hidden = true;
      colDecHourlyRate14.Header.VisiblePosition = 13;
      colDecHourlyRate14.Hidden = true;
      colDecHourlyRate15.Header.VisiblePosition = 15;
      colDecHourlyRate15.Hidden = true;
      colDecHourlyRate16.Header.VisiblePosition = 16;
      colDecHourlyRate16.Hidden = true;
      colDecHourlyRate17.Header.VisiblePosition = 18;
      colDecHourlyRate17.Hidden = true;
      colDecHourlyRate18.Header.VisiblePosition = 19;
      colDecHourlyRate18.Hidden = true;
      colDecHourlyRate19.Header.VisiblePosition = 21;
      colDecHourlyRate19.Hidden = true;
      colDecHourlyRate20.Header.VisiblePosition = 23;
      colDecHourlyRate20.Hidden = true;
      colDecHourlyRate21.Header.VisiblePosition = 24;
      colDecHourlyRate21.Hidden = true;
      colDecHourlyRate22.Header.VisiblePosition = 26;
      colDecHourlyRate22.Hidden = true;
      colDecHourlyRate23.Header.VisiblePosition = 27;
      colDecHourlyRate23.Hidden = true;
      colDecHourlyRate24.Header.VisiblePosition = 28;
      colDecHourlyRate24.Hidden = true;
      colBActive.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colBActive.Header.VisiblePosition = 62;
      colBActive.Hidden = true;
      colTätigkeitsStundensatzVerwenden.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colTätigkeitsStundensatzVerwenden.Header.VisiblePosition = 5;
      colTätigkeitsStundensatzVerwenden.Hidden = true;
      colHatKinder.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colHatKinder.Header.VisiblePosition = 65;
      colHatKinder.Hidden = true;
      colID.Header.VisiblePosition = 51;
      colID.Hidden = true;
      colInstanz.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colInstanz.Header.VisiblePosition = 42;
      colInstanz.Hidden = true;
      colIstProjekt.Header.VisiblePosition = 57;
      colIstProjekt.Hidden = true;
      colKnotenArt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colKnotenArt.Header.VisiblePosition = 63;
      colKnotenArt.Hidden = true;
      colKnotenText.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colKnotenText.Header.VisiblePosition = 61;
      colKnotenText.Hidden = true;
      colLetzterÄnderer.Header.VisiblePosition = 34;
      colLetzterÄnderer.Hidden = true;
      colLetzteÄnderung.Header.VisiblePosition = 53;
      colLetzteÄnderung.Hidden = true;
      colLSortIndex.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLSortIndex.Header.VisiblePosition = 59;
      colLSortIndex.Hidden = true;
      colStrDesignation.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colStrDesignation.Header.VisiblePosition = 64;
      colStrDesignation.Hidden = true;
      colStundensatz.Header.VisiblePosition = 38;
      colStundensatz.Hidden = true;
      colTarifstufen.Header.VisiblePosition = 92;
      colTarifstufen.Hidden = true;
      colTMasterCurrency.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colTMasterCurrency.Header.VisiblePosition = 44;
      colTMasterCurrency.Hidden = true;
      colVaterProjekt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colVaterProjekt.Header.VisiblePosition = 67;
      colVaterProjekt.Hidden = true;
      colZeitbudgetXStundensatz.Header.VisiblePosition = 43;
      colZeitbudgetXStundensatz.Hidden = true;
      colAlsGelöschtMarkiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colAlsGelöschtMarkiert.Header.VisiblePosition = 49;
      colAlsGelöschtMarkiert.Hidden = true;
      colIstNeu.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colIstNeu.Header.VisiblePosition = 45;
      colIstNeu.Hidden = true;
      colBezeichnungMitProjektUndGruppe.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colBezeichnungMitProjektUndGruppe.Header.VisiblePosition = 48;
      colBezeichnungMitProjektUndGruppe.Hidden = true;
      colDatenObjektBild.CellActivation = Activation.NoEdit;
      colDatenObjektBild.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colDatenObjektBild.Header, "ultraGridColumn58.Header");
      colDatenObjektBild.Header.VisiblePosition = 2;
      colDatenObjektBild.LockedWidth = true;
      colDatenObjektBild.MaxWidth = 20;
      colDatenObjektBild.MinWidth = 20;
      colDatenObjektBild.SortIndicator = SortIndicator.Disabled;
      colDatenObjektBild.Width = 20;
      colDatenObjektBild.ForceApplyResources = "Header";
      colIstAktiv.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colIstAktiv.Header.VisiblePosition = 52;
      colIstAktiv.Hidden = true;
      colLetzteVerwendung.CellActivation = Activation.NoEdit;
      colLetzteVerwendung.CellClickAction = CellClickAction.RowSelect;
      colLetzteVerwendung.CellDisplayStyle = CellDisplayStyle.FormattedText;
      colLetzteVerwendung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      resources.ApplyResources(colLetzteVerwendung, "ultraGridColumn44");
      resources.ApplyResources(colLetzteVerwendung.Header, "ultraGridColumn44.Header");
      colLetzteVerwendung.Header.VisiblePosition = 7;
      colLetzteVerwendung.Hidden = true;
      colLetzteVerwendung.ForceApplyResources = "|Header";
      colSortIndexIntern.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colSortIndexIntern.Header.VisiblePosition = 55;
      colSortIndexIntern.Hidden = true;
      colLActivityID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLActivityID.Header.VisiblePosition = 0;
      colLActivityID.Hidden = true;
      colLMasterActivityID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLMasterActivityID.Header.VisiblePosition = 54;
      colLMasterActivityID.Hidden = true;
      colLIncomeAccountID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLIncomeAccountID.Header.VisiblePosition = 56;
      colLIncomeAccountID.Hidden = true;
      colLTaxKeyID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLTaxKeyID.Header.VisiblePosition = 58;
      colLTaxKeyID.Hidden = true;
      colDecHourlyRateDB.Header.VisiblePosition = 60;
      colDecHourlyRateDB.Hidden = true;
      colLTimeBudget.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLTimeBudget.Header.VisiblePosition = 39;
      colLTimeBudget.Hidden = true;
      colBForInvoice.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colBForInvoice.Header.VisiblePosition = 14;
      colBForInvoice.Hidden = true;
      colBProductive.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colBProductive.Header.VisiblePosition = 17;
      colBProductive.Hidden = true;
      colBUseEmpHRate.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colBUseEmpHRate.Header.VisiblePosition = 1;
      colBUseEmpHRate.Hidden = true;
      colDecHourlyRate1DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate1DB.Header.VisiblePosition = 66;
      colDecHourlyRate1DB.Hidden = true;
      colDecHourlyRate2DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate2DB.Header.VisiblePosition = 68;
      colDecHourlyRate2DB.Hidden = true;
      colDecHourlyRate3DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate3DB.Header.VisiblePosition = 69;
      colDecHourlyRate3DB.Hidden = true;
      colDecHourlyRate4DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate4DB.Header.VisiblePosition = 71;
      colDecHourlyRate4DB.Hidden = true;
      colDecHourlyRate5DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate5DB.Header.VisiblePosition = 72;
      colDecHourlyRate5DB.Hidden = true;
      colDecHourlyRate6DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate6DB.Header.VisiblePosition = 73;
      colDecHourlyRate6DB.Hidden = true;
      colDecHourlyRate7DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate7DB.Header.VisiblePosition = 74;
      colDecHourlyRate7DB.Hidden = true;
      colDecHourlyRate8DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate8DB.Header.VisiblePosition = 75;
      colDecHourlyRate8DB.Hidden = true;
      colDecHourlyRate9DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate9DB.Header.VisiblePosition = 76;
      colDecHourlyRate9DB.Hidden = true;
      colDecHourlyRate10DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate10DB.Header.VisiblePosition = 77;
      colDecHourlyRate10DB.Hidden = true;
      colDecHourlyRate11DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate11DB.Header.VisiblePosition = 78;
      colDecHourlyRate11DB.Hidden = true;
      colDecHourlyRate12DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate12DB.Header.VisiblePosition = 79;
      colDecHourlyRate12DB.Hidden = true;
      colLExpectedTimeDifference.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colLExpectedTimeDifference.Header.VisiblePosition = 37;
      colLExpectedTimeDifference.Hidden = true;
      colStrControllingRemarks.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colStrControllingRemarks.Header.VisiblePosition = 41;
      colStrControllingRemarks.Hidden = true;
      colDecHourlyRate13DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate13DB.Header.VisiblePosition = 80;
      colDecHourlyRate13DB.Hidden = true;
      colDecHourlyRate14DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate14DB.Header.VisiblePosition = 81;
      colDecHourlyRate14DB.Hidden = true;
      colDecHourlyRate15DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate15DB.Header.VisiblePosition = 82;
      colDecHourlyRate15DB.Hidden = true;
      colDecHourlyRate16DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate16DB.Header.VisiblePosition = 83;
      colDecHourlyRate16DB.Hidden = true;
      colDecHourlyRate17DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate17DB.Header.VisiblePosition = 84;
      colDecHourlyRate17DB.Hidden = true;
      colDecHourlyRate18DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate18DB.Header.VisiblePosition = 85;
      colDecHourlyRate18DB.Hidden = true;
      colDecHourlyRate19DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate19DB.Header.VisiblePosition = 86;
      colDecHourlyRate19DB.Hidden = true;
      colDecHourlyRate20DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate20DB.Header.VisiblePosition = 87;
      colDecHourlyRate20DB.Hidden = true;
      colDecHourlyRate21DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate21DB.Header.VisiblePosition = 88;
      colDecHourlyRate21DB.Hidden = true;
      colDecHourlyRate22DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate22DB.Header.VisiblePosition = 89;
      colDecHourlyRate22DB.Hidden = true;
      colDecHourlyRate23DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate23DB.Header.VisiblePosition = 90;
      colDecHourlyRate23DB.Hidden = true;
      colDecHourlyRate24DB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colDecHourlyRate24DB.Header.VisiblePosition = 91;
      colDecHourlyRate24DB.Hidden = true;
      colFavoriten.Header.VisiblePosition = 93;
      colFavoriten.Hidden = true;
      colProjektstrukturEintraege.Header.VisiblePosition = 94;
      colProjektstrukturEintraege.Hidden = true;
      colZeiteinträge.Header.VisiblePosition = 95;
      colZeiteinträge.Hidden = true;
      colTMasterAccount.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colTMasterAccount.Header.VisiblePosition = 40;
      colTMasterAccount.Hidden = true;
      colTMasterActivity.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colTMasterActivity.Header.VisiblePosition = 46;
      colTMasterActivity.Hidden = true;
      colTMasterTaxKey.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      colTMasterTaxKey.Header.VisiblePosition = 47;
      colTMasterTaxKey.Hidden = true;
      colZuständiger.CellActivation = Activation.NoEdit;
      colZuständiger.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colZuständiger.Header, "ultraGridColumn51.Header");
      colZuständiger.Header.VisiblePosition = 25;
      colZuständiger.Hidden = true;
      colZuständiger.RowLayoutColumnInfo.OriginX = 6;
      colZuständiger.RowLayoutColumnInfo.OriginY = 0;
      colZuständiger.RowLayoutColumnInfo.SpanX = 2;
      colZuständiger.RowLayoutColumnInfo.SpanY = 2;
      colZuständiger.ForceApplyResources = "Header";
      colProjekt.CellActivation = Activation.NoEdit;
      colProjekt.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colProjekt.Header, "ultraGridColumn52.Header");
      colProjekt.Header.VisiblePosition = 4;
      colProjekt.RowLayoutColumnInfo.OriginX = 4;
      colProjekt.RowLayoutColumnInfo.OriginY = 0;
      colProjekt.RowLayoutColumnInfo.PreferredCellSize = new Size(153, 0);
      colProjekt.RowLayoutColumnInfo.SpanX = 2;
      colProjekt.RowLayoutColumnInfo.SpanY = 2;
      colProjekt.Width = 153;
      colProjekt.ForceApplyResources = "Header";
      colKontakt.CellActivation = Activation.NoEdit;
      colKontakt.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colKontakt.Header, "ultraGridColumn53.Header");
      colKontakt.Header.VisiblePosition = 50;
      colKontakt.Hidden = true;
      colKontakt.RowLayoutColumnInfo.OriginX = 14;
      colKontakt.RowLayoutColumnInfo.OriginY = 0;
      colKontakt.RowLayoutColumnInfo.SpanX = 2;
      colKontakt.RowLayoutColumnInfo.SpanY = 2;
      colKontakt.ForceApplyResources = "Header";
      colKunde.CellActivation = Activation.NoEdit;
      colKunde.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colKunde.Header, "ultraGridColumn54.Header");
      colKunde.Header.VisiblePosition = 3;
      colKunde.Width = 152;
      colKunde.ForceApplyResources = "Header";
      colTätigkeitMitGruppen.CellActivation = Activation.NoEdit;
      colTätigkeitMitGruppen.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colTätigkeitMitGruppen.Header, "ultraGridColumn56.Header");
      colTätigkeitMitGruppen.Header.VisiblePosition = 6;
      colTätigkeitMitGruppen.RowLayoutColumnInfo.OriginX = 6;
      colTätigkeitMitGruppen.RowLayoutColumnInfo.OriginY = 0;
      colTätigkeitMitGruppen.RowLayoutColumnInfo.PreferredCellSize = new Size(104, 0);
      colTätigkeitMitGruppen.RowLayoutColumnInfo.SpanX = 2;
      colTätigkeitMitGruppen.RowLayoutColumnInfo.SpanY = 2;
      colTätigkeitMitGruppen.Width = 168;
      colTätigkeitMitGruppen.ForceApplyResources = "Header";
      colLetzteVerwendungAnzeige.CellActivation = Activation.NoEdit;
      colLetzteVerwendungAnzeige.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(colLetzteVerwendungAnzeige.Header, "ultraGridColumn57.Header");
      colLetzteVerwendungAnzeige.Header.VisiblePosition = 70;
      colLetzteVerwendungAnzeige.ForceApplyResources = "Header";
      bandTätigkeit.Columns.AddRange(new object[]
      {
        colDecHourlyRate, colDecHourlyRate1, colDecHourlyRate2, colDecHourlyRate3, colDecHourlyRate4,
        colDecHourlyRate5, colDecHourlyRate6, colDecHourlyRate7, colDecHourlyRate8, colDecHourlyRate9,
        colDecHourlyRate10, colDecHourlyRate11, colDecHourlyRate12, colDecHourlyRate13, colDecHourlyRate14,
        colDecHourlyRate15, colDecHourlyRate16, colDecHourlyRate17, colDecHourlyRate18, colDecHourlyRate19,
        colDecHourlyRate20, colDecHourlyRate21, colDecHourlyRate22, colDecHourlyRate23, colDecHourlyRate24,
        colBActive, colTätigkeitsStundensatzVerwenden, colHatKinder, colID, colInstanz, colIstProjekt,
        colKnotenArt, colKnotenText, colLetzterÄnderer, colLetzteÄnderung, colLSortIndex, colStrDesignation,
        colStundensatz, colTarifstufen, colTMasterCurrency, colVaterProjekt, colZeitbudgetXStundensatz,
        colAlsGelöschtMarkiert, colIstNeu, colBezeichnungMitProjektUndGruppe, colDatenObjektBild, colIstAktiv,
        colLetzteVerwendung, colSortIndexIntern, colLActivityID, colLMasterActivityID, colLIncomeAccountID,
        colLTaxKeyID, colDecHourlyRateDB, colLTimeBudget, colBForInvoice, colBProductive, colBUseEmpHRate,
        colDecHourlyRate1DB, colDecHourlyRate2DB, colDecHourlyRate3DB, colDecHourlyRate4DB, colDecHourlyRate5DB,
        colDecHourlyRate6DB, colDecHourlyRate7DB, colDecHourlyRate8DB, colDecHourlyRate9DB, colDecHourlyRate10DB,
        colDecHourlyRate11DB, colDecHourlyRate12DB, colLExpectedTimeDifference, colStrControllingRemarks,
        colDecHourlyRate13DB, colDecHourlyRate14DB, colDecHourlyRate15DB, colDecHourlyRate16DB, colDecHourlyRate17DB,
        colDecHourlyRate18DB, colDecHourlyRate19DB, colDecHourlyRate20DB, colDecHourlyRate21DB, colDecHourlyRate22DB,
        colDecHourlyRate23DB, colDecHourlyRate24DB, colFavoriten, colProjektstrukturEintraege, colZeiteinträge,
        colTMasterAccount, colTMasterActivity, colTMasterTaxKey, colZuständiger, colProjekt, colKontakt,
        colKunde, colTätigkeitMitGruppen, colLetzteVerwendungAnzeige
      });
      bandTätigkeit.Expandable = false;

      appearanceBandHeader.BackGradientStyle = GradientStyle.None;
      appearanceBandHeader.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
      appearanceBandHeader.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
      appearanceBandHeader.FontData.SizeInPoints = (float) resources.GetObject("resource.SizeInPoints");
      appearanceBandHeader.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
      appearanceBandHeader.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
      appearanceBandHeader.Image = "ThumbnailLoadingHS.png";
      resources.ApplyResources(appearanceBandHeader, "appearance1");
      bandTätigkeit.Header.Appearance = appearanceBandHeader;
      bandTätigkeit.Header.Caption = resources.GetString("resource.Caption");
      mGridLetzteTätigkeiten.DisplayLayout.BandsSerializer.Add(bandTätigkeit);
      mGridLetzteTätigkeiten.DisplayLayout.InterBandSpacing = 10;
      mGridLetzteTätigkeiten.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
      mGridLetzteTätigkeiten.DisplayLayout.MaxBandDepth = 1;
      mGridLetzteTätigkeiten.DisplayLayout.MaxColScrollRegions = 1;
      mGridLetzteTätigkeiten.DisplayLayout.MaxRowScrollRegions = 1;
      mGridLetzteTätigkeiten.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
      mGridLetzteTätigkeiten.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
      appearanceAddRow.BackColor = Color.DarkGray;
      resources.ApplyResources(appearanceAddRow, "appearance2");
      mGridLetzteTätigkeiten.DisplayLayout.Override.AddRowAppearance = appearanceAddRow;
      mGridLetzteTätigkeiten.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
      mGridLetzteTätigkeiten.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      mGridLetzteTätigkeiten.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      mGridLetzteTätigkeiten.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
      mGridLetzteTätigkeiten.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
      mGridLetzteTätigkeiten.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
      mGridLetzteTätigkeiten.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
      appearanceCardArea.BackColor = Color.Transparent;
      resources.ApplyResources(appearanceCardArea, "appearance3");
      mGridLetzteTätigkeiten.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
      appearanceEditCell.BackColor = Color.WhiteSmoke;
      resources.ApplyResources(appearanceEditCell, "appearance4");
      mGridLetzteTätigkeiten.DisplayLayout.Override.EditCellAppearance = appearanceEditCell;
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
      appearanceFilterRow.BackColor = Color.White;
      appearanceFilterRow.BackColor2 = Color.FromArgb(168, 167, 191);
      appearanceFilterRow.BackGradientAlignment = GradientAlignment.Element;
      appearanceFilterRow.BackGradientStyle = GradientStyle.Vertical;
      resources.ApplyResources(appearanceFilterRow, "appearance5");
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterRowAppearance = appearanceFilterRow;
      mGridLetzteTätigkeiten.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
      appearanceHeader.BackColor = Color.WhiteSmoke;
      appearanceHeader.BackColor2 = Color.LightGray;
      appearanceHeader.BackGradientAlignment = GradientAlignment.Element;
      appearanceHeader.BackGradientStyle = GradientStyle.Vertical;
      appearanceHeader.ForeColor = Color.Black;
      resources.ApplyResources(appearanceHeader, "appearance6");
      appearanceHeader.ThemedElementAlpha = Alpha.Transparent;
      mGridLetzteTätigkeiten.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
      mGridLetzteTätigkeiten.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
      appearanceRow.BackColor = Color.WhiteSmoke;
      resources.ApplyResources(appearanceRow, "appearance7");
      mGridLetzteTätigkeiten.DisplayLayout.Override.RowAppearance = appearanceRow;
      appearanceRowSelector.BackColor = Color.WhiteSmoke;
      resources.ApplyResources(appearanceRowSelector, "appearance8");
      mGridLetzteTätigkeiten.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
      mGridLetzteTätigkeiten.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
      mGridLetzteTätigkeiten.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
      mGridLetzteTätigkeiten.DisplayLayout.Override.RowSelectorWidth = 12;
      mGridLetzteTätigkeiten.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
      appearanceSelectedRow.BackColor = Color.LightGray;
      appearanceSelectedRow.ForeColor = Color.Black;
      resources.ApplyResources(appearanceSelectedRow, "appearance9");
      mGridLetzteTätigkeiten.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
      mGridLetzteTätigkeiten.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
      mGridLetzteTätigkeiten.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
      mGridLetzteTätigkeiten.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
      mGridLetzteTätigkeiten.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
      mGridLetzteTätigkeiten.DisplayLayout.RowConnectorColor = Color.White;
      mGridLetzteTätigkeiten.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
      mGridLetzteTätigkeiten.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
      mGridLetzteTätigkeiten.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      mGridLetzteTätigkeiten.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
      mGridLetzteTätigkeiten.Name = "mGridLetzteTätigkeiten";
      mGridLetzteTätigkeiten.InitializeLayout += mGridLetzteTätigkeiten_InitializeLayout;
      mGridLetzteTätigkeiten.InitializeRow += mGridLetzteTätigkeiten_InitializeRow;
      mGridLetzteTätigkeiten.MouseEnterElement += mGridLetzteTätigkeiten_MouseEnterElement;

      resources.ApplyResources(mContextMenuStrip, "mContextMenuStrip");
      mContextMenuStrip.Items.AddRange(new ToolStripItem[]
      {
        mMenuItemStart,
        mMenuItemFortsetzen,
        toolStripSeparator6,
        mMenuItemNeuerZeiteintrag,
        mMenuItemNeuerMehrfacherZeiteintrag,
        toolStripSeparator2,
        mMenuItemZuFavoritenHinzufügen
      });
      mContextMenuStrip.Name = "mContextMenuStrip";
      mContextMenuStrip.Opening += mContextMenuStrip_Opening;

      resources.ApplyResources(mMenuItemStart, "mMenuItemStart");
      mMenuItemStart.Image = Resources.start_16;
      mMenuItemStart.Name = "mMenuItemStart";
      mMenuItemStart.Click += mMenuItemStart_Click;

      resources.ApplyResources(mMenuItemFortsetzen, "mMenuItemFortsetzen");
      mMenuItemFortsetzen.Image = Resources.fortsetzen_16;
      mMenuItemFortsetzen.Name = "mMenuItemFortsetzen";
      mMenuItemFortsetzen.Click += mMenuItemFortsetzen_Click;

      resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
      toolStripSeparator6.Name = "toolStripSeparator6";

      resources.ApplyResources(mMenuItemNeuerZeiteintrag, "mMenuItemNeuerZeiteintrag");
      mMenuItemNeuerZeiteintrag.Image = Resources.zeiteintrag_16;
      mMenuItemNeuerZeiteintrag.Name = "mMenuItemNeuerZeiteintrag";
      mMenuItemNeuerZeiteintrag.Click += mMenuItemNeu_Click;

      resources.ApplyResources(mMenuItemNeuerMehrfacherZeiteintrag, "mMenuItemNeuerMehrfacherZeiteintrag");
      mMenuItemNeuerMehrfacherZeiteintrag.Image = Resources.mehrfacher_zeiteintrag_16;
      mMenuItemNeuerMehrfacherZeiteintrag.Name = "mMenuItemNeuerMehrfacherZeiteintrag";

      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      toolStripSeparator2.Name = "toolStripSeparator2";

      resources.ApplyResources(mMenuItemZuFavoritenHinzufügen, "mMenuItemZuFavoritenHinzufügen");
      mMenuItemZuFavoritenHinzufügen.Image = Resources.favoriten_16;
      mMenuItemZuFavoritenHinzufügen.Name = "mMenuItemZuFavoritenHinzufügen";

      mBindingSourceLetzteTätigkeiten.DataSource = typeof(TActivity);

      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(mGridLetzteTätigkeiten);
      Name = "LetzteTätigkeitenGrid";
      ((ISupportInitialize) mGridLetzteTätigkeiten).EndInit();
      mContextMenuStrip.ResumeLayout(false);
      ((ISupportInitialize) mBindingSourceLetzteTätigkeiten).EndInit();
      ResumeLayout(false);
    }

    /// <summary>
    /// Reads the TActivity behind each cell and compares their _LetzteVerwendung values rather than
    /// the formatted cell text.
    /// </summary>
    class LetzteVerwendungComparer : IComparer
    {
      public int Compare(object x, object y)
      {
        var ax = (UltraGridCell) x;
        var ay = (UltraGridCell) y;
        var tätigkeitX = ax.Row.ListObject as TActivity;
        var tätigkeitY = ay.Row.ListObject as TActivity;
        if (tätigkeitX._LetzteVerwendung != null && tätigkeitY._LetzteVerwendung != null)
        {
          return tätigkeitX._LetzteVerwendung.Value.CompareTo(tätigkeitY._LetzteVerwendung.Value);
        }
        // When either value is null, x is reported as greater, so in ascending order it sorts
        // after y.
        return +1;
      }
    }
  }
}
