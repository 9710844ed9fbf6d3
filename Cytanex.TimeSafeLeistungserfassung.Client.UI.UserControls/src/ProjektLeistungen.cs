/*
 * Shows a project's services, grouped by type. An explorer bar on the left has one group per
 * Leistungsart, and each heading carries the current entry count. A click on a group opens a
 * filtered grid for that type in the right split panel. The nested DetailViewFactory keeps one
 * view per control type name and remembers which one is active. Aktivieren must run first, because
 * it creates that factory. SetzeDatenquelle fills the count list that
 * LiefereStandardFilterkriterien reads, recounts every type and shows the statistics view.
 * ViewHatAktionAngefordert recounts single types when child grids or dialogs report changes.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Linq;
using Infragistics.Win.UltraWinExplorerBar;
using Cytanex4.Common.Exceptions;
using Infragistics.Win.Misc;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public class ProjektLeistungen : BasisControl
  {
    private DetailViewFactory mDetailViewFactory;
    /// <summary>
    /// Holds one (count, Leistungsart) pair per enum value. SetzeDatenquelle clears and refills it,
    /// and LiefereStandardFilterkriterien looks values up in it.
    /// </summary>
    private List<Tuple<int, Leistungsart>> mAnzahlLeistungenProLeistungsart = new List<Tuple<int, Leistungsart>>();
    /// <summary>
    /// These keys are set on the groups in InitializeComponent and matched in
    /// LiefereLeistungsartZuExplorerBarKey. They are const so the switch there can use them as case
    /// labels, and the three places must stay in step.
    /// </summary>
    private const string mGroupKeyZeitleistungen = "Zeitleistungen";
    private const string mGroupKeySpesenleistungen = "Spesenleistungen";
    private const string mGroupKeyMaterialleistungen = "Materialleistungen";
    private const string mGroupKeyPauschalen = "Pauschalen";
    private const string mGroupKeyHonoraraufträge = "Honoraraufträge";
    private const string mGroupKeyAkontoeinträge = "Akontoeinträge";

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
    private System.Windows.Forms.ToolTip mToolTipButton;
    private System.Windows.Forms.SplitContainer mSplitContainer;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar mUltraExplorerBar;

    public ProjektLeistungen()
    {
      InitializeComponent();
    }

    public override void Aktualisiere()
    {
      // Every cached detail view refreshes itself before the base class does.
      mDetailViewFactory.AktualisiereGebundeneDaten();
      base.Aktualisiere();
    }

    public override void AktualisiereDarstellung(bool pErstenEintragSelektieren)
    {
    }

    public override void SetzeFokus()
    {
    }

    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      base.Aktivieren(pKontext, pBesitzer);
      // Each activation builds a new factory. Any views cached by an earlier factory are no longer
      // reachable from this control.
      mDetailViewFactory = new DetailViewFactory(mKontext);
      if (!mKontext.Lizenz.ModulRechnungswesen)
      {
        var lUltraExplorerBarGroup = mUltraExplorerBar.Groups[mGroupKeyPauschalen];
        // The chained assignment hides the Honoraraufträge and Akontoeinträge groups and also
        // stores false in lHonorarauftrag. The next line uses that value to hide Pauschalen, so
        // all three groups disappear without the accounting module.
        var lHonorarauftrag = mUltraExplorerBar.Groups[mGroupKeyHonoraraufträge].Visible = mUltraExplorerBar.Groups[mGroupKeyAkontoeinträge].Visible = false;
        lUltraExplorerBarGroup.Visible = lHonorarauftrag;
      }
    }

    public override void DeAktiviereDetailViews()
    {
      // Raises the base class flag before the views are taken apart. In this class only
      // SetzeDatenquelle lowers it again.
      mEreignisseUnterdrücken = true;
      mDetailViewFactory.DeAktivieren(this);
      base.DeAktiviereDetailViews();
    }

    public override void DisposeDetailViews()
    {
      mEreignisseUnterdrücken = true;
      mDetailViewFactory.Dispose();
      base.DisposeDetailViews();
    }

    public override void LöscheDetailViews()
    {
      mEreignisseUnterdrücken = true;
      // The factory only unregisters and forgets its views. Clearing Panel2 afterwards removes the
      // control that is still on screen.
      mDetailViewFactory.LöscheDetailViews(this);
      mSplitContainer.Panel2.Controls.Clear();
      base.LöscheDetailViews();
    }

    /// <summary>
    /// Adds a date filter only when the type has more than 10,000 entries. With 12,000 the date is
    /// DateTime.Today.AddYears(-1) passed through ErsterTagDesJahres. With exactly 10,000 the list
    /// stays empty.
    /// </summary>
    private Filterkriterien LiefereStandardFilterkriterien(Leistungsart pLeistungsart)
    {
      Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
      // First() throws InvalidOperationException if no pair exists for the type. SetzeDatenquelle
      // must therefore have filled the list before any group click or new-entry action.
      if (mAnzahlLeistungenProLeistungsart.Where(x => x.Item2 == pLeistungsart).First().Item1 > 10000)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.Datum, DateTime.Today.AddYears(-1).ErsterTagDesJahres());
      }

      return lFilterkriterien;
    }

    public override void SetzeDatenquelle<T>(List<T> pDaten)
    {
      base.SetzeDatenquelle(pDaten);

      mEreignisseUnterdrücken = true;
      // The selected project is read after the base class has taken the new data, so the counts
      // below belong to the new selection.
      TProject lProject = LiefereSelektiertenEintrag<TProject>();

      mAnzahlLeistungenProLeistungsart.Clear();
      // Each enum value costs one count query. A value that AktualisiereAnzeige has no case for,
      // such as Honorar, is stored but changes no heading.
      foreach (var lLeistungsart in Enum.GetValues(typeof(Leistungsart)).Cast<Leistungsart>())
      {
        int lAnzahlLeistungen = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, lLeistungsart );
        mAnzahlLeistungenProLeistungsart.Add(new Tuple<int, Leistungsart>(lAnzahlLeistungen, lLeistungsart));
        AktualisiereAnzeige(lLeistungsart, lAnzahlLeistungen);

      }

      // After every data change the statistics view replaces whatever grid was showing, with no
      // filter.
      IView lDetailView = mDetailViewFactory.ErzeugeView<ProjektLeistungenStatistik>(this, Filterkriterien.LeereListe);
      ÄndereDetailView(lDetailView);

      mEreignisseUnterdrücken = false;
    }

    public override void BeendeBearbeiten()
    {
      mDetailViewFactory.BeendeBearbeiten();
    }

    private void AktualisiereAnzeige(Leistungsart pLeistungsart, int pAnzahlLeistungen)
    {
      switch (pLeistungsart)
      {
        case Leistungsart.Zeit:
          // "n0" formats with group separators and no decimals in the current culture, so 12345
          // becomes "12,345" under en-US.
          mUltraExplorerBar.Groups[mGroupKeyZeitleistungen].Text = $"{ Strings.Zeiteinträge } ({ pAnzahlLeistungen.ToString("n0") })";
          break;
        case Leistungsart.Spesen:
          mUltraExplorerBar.Groups[mGroupKeySpesenleistungen].Text = $"{ Strings.Speseneinträge } ({ pAnzahlLeistungen.ToString("n0") })";
          break;
        case Leistungsart.Material:
          mUltraExplorerBar.Groups[mGroupKeyMaterialleistungen].Text = $"{ Strings.Materialeinträge } ({ pAnzahlLeistungen.ToString("n0") })";
          break;
        case Leistungsart.Pauschale:
          mUltraExplorerBar.Groups[mGroupKeyPauschalen].Text = $"{ Strings.Pauschalen } ({ pAnzahlLeistungen.ToString("n0") })";
          break;
        case Leistungsart.Honorarauftrag:
          mUltraExplorerBar.Groups[mGroupKeyHonoraraufträge].Text = $"{ Strings.Honoraraufträge } ({ pAnzahlLeistungen.ToString("n0") })";
          break;
        case Leistungsart.Akonto:
          mUltraExplorerBar.Groups[mGroupKeyAkontoeinträge].Text = $"{ Strings.Akontoeinträge } ({ pAnzahlLeistungen.ToString("n0") })";
          break;
      }
    }

    /// <summary>
    /// Recounts only the types whose source reported a change. Pauschalen, Honoraraufträge and
    /// Akonto react to BehandleDatenänderung from their grid or detail dialog. Zeit, Spesen and
    /// Material react to ListeGeändert from their grid only. Both cases still pass the event to the
    /// base class.
    /// </summary>
    protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
    {
      TProject lProject = LiefereSelektiertenEintrag<TProject>();

      switch (pParameter.Aktion)
      {
        case ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung:
          if (pQuelle is PauschalenGrid || pQuelle is PauschalenDetailDialog)
          {
            int lAnzahlPauschalen = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, Leistungsart.Pauschale);
            AktualisiereAnzeige(Leistungsart.Pauschale, lAnzahlPauschalen);
          }
          if (pQuelle is HonoraraufträgeGrid || pQuelle is HonorarauftragDetailDialog)
          {
            int lAnzahlHoraufträge = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, Leistungsart.Honorarauftrag);
            AktualisiereAnzeige(Leistungsart.Honorarauftrag, lAnzahlHoraufträge);
          }
          if (pQuelle is AkontoeinträgeGrid || pQuelle is AkontoeintragDetailDialog)
          {
            int lAnzahlAkontoeinträge = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, Leistungsart.Akonto);
            AktualisiereAnzeige(Leistungsart.Akonto, lAnzahlAkontoeinträge);
          }
          base.ViewHatAktionAngefordert(pQuelle, pParameter);
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:
          if (pQuelle is ZeiteinträgeGrid)
          {
            int lAnzahlZeiten = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, Leistungsart.Zeit);
            AktualisiereAnzeige(Leistungsart.Zeit, lAnzahlZeiten);
          }
          if (pQuelle is SpeseneinträgeGrid)
          {
            int lAnzahlSpesen = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, Leistungsart.Spesen);
            AktualisiereAnzeige(Leistungsart.Spesen, lAnzahlSpesen);
          }
          if (pQuelle is MaterialeinträgeGrid)
          {
            int lAnzahlMaterialien = BcProjekt.LiefereAnzahlLeistungen(mKontext, lProject, Leistungsart.Material);
            AktualisiereAnzeige(Leistungsart.Material, lAnzahlMaterialien);
          }
          base.ViewHatAktionAngefordert(pQuelle, pParameter);
          break;
        // Alles markieren aus dem Kontextmenu einer Liste führt ihr Besitzer, die angezeigte Liste, aus.
        case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
          FühreAktionAus(pParameter.Aktion);
          break;
        default:
          base.ViewHatAktionAngefordert(pQuelle, pParameter);
          break;
      }
    }

    /// <summary>
    /// Routes actions. A currency change goes to every cached view, and editing actions go to the
    /// active view. Creation actions first open the matching filtered grid and then pass the action
    /// to it.
    /// </summary>
    public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion,
      IDatenObjekt pObjektFürAktion = null)
    {
      switch (pAktion)
      {
        case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
          // Every cached view gets the currency change, including views that are not displayed.
          mDetailViewFactory.FühreAktionAus(pAktion, pObjektFürAktion);
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
        case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
        case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
        case ViewAktionAngefordertEventArgs.AktionWert.Umbuchen:
        case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
          // These actions reach only the view that ErzeugeView returned last, so one must exist.
          // After DeAktivieren or LöscheDetailViews, AktiveView is null.
          mDetailViewFactory.AktiveView.FühreAktionAus(pAktion);
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.NeuePauschale:
        case ViewAktionAngefordertEventArgs.AktionWert.NeuerZuAbschlag:
          var lFilterkriterienPauschalen = LiefereStandardFilterkriterien(Leistungsart.Pauschale);
          IView lNeuePauschaleView = mDetailViewFactory.ErzeugeView<PauschalenGridMitFilter>(this, lFilterkriterienPauschalen);
          ÄndereDetailView(lNeuePauschaleView);
          // The grid is shown before it receives the action, so the action runs in the visible
          // view. NeuerZuAbschlag also lands in the Pauschalen grid.
          lNeuePauschaleView.FühreAktionAus(pAktion, pObjektFürAktion);
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.VerteileZeiteinträgeLinear:
          var lFilterkriterienZeit = LiefereStandardFilterkriterien(Leistungsart.Zeit);
          IView lZeitenView = mDetailViewFactory.ErzeugeView<ZeiteinträgeGridMitFilter>(this, lFilterkriterienZeit);
          ÄndereDetailView(lZeitenView);
          lZeitenView.FühreAktionAus(pAktion, pObjektFürAktion);
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.NeuerHonorarauftrag:
          var lFilterkriterienHonorarauftrag = LiefereStandardFilterkriterien(Leistungsart.Honorarauftrag);
          IView lNeuerHonorarauftragView = mDetailViewFactory.ErzeugeView<HonoraraufträgeGridMitFilter>(this, lFilterkriterienHonorarauftrag);
          ÄndereDetailView(lNeuerHonorarauftragView);
          lNeuerHonorarauftragView.FühreAktionAus(pAktion, pObjektFürAktion);
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.NeuerAkontoeintrag:
          var lFilterkriterienAkonto = LiefereStandardFilterkriterien(Leistungsart.Akonto);
          IView lNeuerAkontoeintragView = mDetailViewFactory.ErzeugeView<AkontoeinträgeGridMitFilter>(this, lFilterkriterienAkonto);
          ÄndereDetailView(lNeuerAkontoeintragView);
          lNeuerAkontoeintragView.FühreAktionAus(pAktion, pObjektFürAktion);
          break;
      }
    }

    private void mUltraExplorerBar_GroupClick(object sender, GroupEventArgs e)
    {
      // The wait cursor covers view creation, which may load data for a new grid. An unknown key
      // throws on the next line, before any view changes.
      Cursor = Cursors.WaitCursor;
      var lLeistungsart = LiefereLeistungsartZuExplorerBarKey(e.Group.Key);
      
      var lFilterkriterien = LiefereStandardFilterkriterien(lLeistungsart);
      IView lDetailView = null;
      switch (lLeistungsart)
      {
        case Leistungsart.Zeit:
          lDetailView = mDetailViewFactory.ErzeugeView<ZeiteinträgeGridMitFilter>(this, lFilterkriterien);
          break;
        case Leistungsart.Spesen:
          lDetailView = mDetailViewFactory.ErzeugeView<SpeseneinträgeGridMitFilter>(this, lFilterkriterien);
          break;
        case Leistungsart.Material:
          lDetailView = mDetailViewFactory.ErzeugeView<MaterialeinträgeGridMitFilter>(this, lFilterkriterien);
          break;
        case Leistungsart.Pauschale:
          lDetailView = mDetailViewFactory.ErzeugeView<PauschalenGridMitFilter>(this, lFilterkriterien);
          break;
        case Leistungsart.Honorar:
        case Leistungsart.Honorarauftrag:
          lDetailView = mDetailViewFactory.ErzeugeView<HonoraraufträgeGridMitFilter>(this, lFilterkriterien);
          break;
        case Leistungsart.Akonto:
          lDetailView = mDetailViewFactory.ErzeugeView<AkontoeinträgeGridMitFilter>(this, lFilterkriterien);
          break;
      }

      // If no case matched, lDetailView stays null and ÄndereDetailView leaves the current view in
      // place.
      ÄndereDetailView(lDetailView);
      Cursor = Cursors.Default;
    }

    private Leistungsart LiefereLeistungsartZuExplorerBarKey(string pExplorerBarKey)
    {
      switch (pExplorerBarKey)
      {
        case mGroupKeyZeitleistungen:
          return Leistungsart.Zeit;
        case mGroupKeySpesenleistungen:
          return Leistungsart.Spesen;
        case mGroupKeyMaterialleistungen:
          return Leistungsart.Material;
        case mGroupKeyPauschalen:
          return Leistungsart.Pauschale;
        case mGroupKeyHonoraraufträge:
          return Leistungsart.Honorarauftrag;
        case mGroupKeyAkontoeinträge:
          return Leistungsart.Akonto;
      }

      throw new NotSupportedException($"Der ExplorerBar-Key '{ pExplorerBarKey }' wird nicht unterstützt!");
    }

    /// <summary>
    /// Puts one view into Panel2. The split container is hidden while its content is swapped, and
    /// focus is set only once the new control is visible again.
    /// </summary>
    private void ÄndereDetailView(IView pNeueDetailView)
    {
      if (pNeueDetailView == null)
      {
        return;
      }

      mSplitContainer.Visible = false;
      // Controls.Clear removes the old control without disposing it. The factory still holds it,
      // so showing it again later needs no rebuild.
      mSplitContainer.Panel2.Controls.Clear();
      mSplitContainer.Panel2.Controls.Add(pNeueDetailView.Control);
      pNeueDetailView.Control.Dock = DockStyle.Fill;
      mSplitContainer.Visible = true;
      pNeueDetailView.SetzeFokus();
    }

    /// <summary>
    /// Disposes only the designer container. Detail views are disposed separately through
    /// DisposeDetailViews.
    /// </summary>
    [ExcludeFromCodeCoverage]
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout: the explorer bar sits in the fixed left panel of the split container,
    /// and detail views are added to Panel2 at run time. The group keys come from the constants
    /// above. GroupClick is wired here, and the Honoraraufträge and Akonto groups start collapsed.
    /// </summary>
    [ExcludeFromCodeCoverage]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektLeistungen));
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
      this.mSplitContainer = new System.Windows.Forms.SplitContainer();
      this.mUltraExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
      this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
      this.mUltraGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mSplitContainer)).BeginInit();
      this.mSplitContainer.Panel1.SuspendLayout();
      this.mSplitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mUltraExplorerBar)).BeginInit();
      this.SuspendLayout();
      // 
      // mUltraGroupBox
      // 
      this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
      this.mUltraGroupBox.Controls.Add(this.mSplitContainer);
      resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
      this.mUltraGroupBox.Name = "mUltraGroupBox";
      // 
      // mSplitContainer
      // 
      this.mSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.mSplitContainer, "mSplitContainer");
      this.mSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.mSplitContainer.Name = "mSplitContainer";
      // 
      // mSplitContainer.Panel1
      // 
      this.mSplitContainer.Panel1.Controls.Add(this.mUltraExplorerBar);
      // 
      // mUltraExplorerBar
      // 
      resources.ApplyResources(this.mUltraExplorerBar, "mUltraExplorerBar");
      appearance1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_32;
      ultraExplorerBarGroup1.ItemSettings.AppearancesLarge.Appearance = appearance1;
      ultraExplorerBarGroup1.Key = mGroupKeyZeitleistungen;
      appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_32;
      ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderAppearance = appearance2;
      resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
      ultraExplorerBarGroup1.ForceApplyResources = "";
      appearance3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.leistungen_32;
      ultraExplorerBarGroup2.ItemSettings.AppearancesLarge.Appearance = appearance3;
      ultraExplorerBarGroup2.Key = mGroupKeySpesenleistungen;
      appearance4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.spesen_32;
      ultraExplorerBarGroup2.Settings.AppearancesLarge.HeaderAppearance = appearance4;
      resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
      ultraExplorerBarGroup2.ForceApplyResources = "";
      ultraExplorerBarGroup3.Key = mGroupKeyMaterialleistungen;
      appearance5.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.material_32;
      ultraExplorerBarGroup3.Settings.AppearancesLarge.HeaderAppearance = appearance5;
      resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
      ultraExplorerBarGroup3.ForceApplyResources = "";
      ultraExplorerBarGroup4.Key = mGroupKeyPauschalen;
      appearance6.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.honorarpauschale_32;
      ultraExplorerBarGroup4.Settings.AppearancesLarge.HeaderAppearance = appearance6;
      resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
      ultraExplorerBarGroup4.ForceApplyResources = "";
      ultraExplorerBarGroup5.Expanded = false;
      ultraExplorerBarGroup5.Key = mGroupKeyHonoraraufträge;
      appearance7.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.honorarauftrag_32;
      ultraExplorerBarGroup5.Settings.AppearancesLarge.HeaderAppearance = appearance7;
      resources.ApplyResources(ultraExplorerBarGroup5, "ultraExplorerBarGroup5");
      ultraExplorerBarGroup5.ForceApplyResources = "";
      ultraExplorerBarGroup6.Expanded = false;
      ultraExplorerBarGroup6.Key = mGroupKeyAkontoeinträge;
      appearance8.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.akonto_32;
      ultraExplorerBarGroup6.Settings.AppearancesLarge.HeaderAppearance = appearance8;
      resources.ApplyResources(ultraExplorerBarGroup6, "ultraExplorerBarGroup6");
      ultraExplorerBarGroup6.ForceApplyResources = "";
      this.mUltraExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup6});
      this.mUltraExplorerBar.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
      this.mUltraExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
      this.mUltraExplorerBar.Name = "mUltraExplorerBar";
      this.mUltraExplorerBar.ShowDefaultContextMenu = false;
      this.mUltraExplorerBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.mUltraExplorerBar.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.mUltraExplorerBar_GroupClick);
      // 
      // ProjektLeistungen
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mUltraGroupBox);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Name = "ProjektLeistungen";
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
      this.mUltraGroupBox.ResumeLayout(false);
      this.mSplitContainer.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mSplitContainer)).EndInit();
      this.mSplitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mUltraExplorerBar)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Caches detail views by control type name and tracks the one last handed out. Views are
    /// registered with the parent as observables on creation and unregistered in LöscheDetailViews
    /// and DeAktivieren.
    /// </summary>
    private class DetailViewFactory : IDisposable
    {
      private Dictionary<string, IView> mDetailViews;
      private IView mAktiveDetailView;
      private IKontext mKontext;

      internal DetailViewFactory(IKontext pKontext)
      {
        mDetailViews = new Dictionary<string, IView>();
        mKontext = pKontext;
      }

      /// <summary>
      /// Editing in the current view is finished first. A cached view is only refreshed, and
      /// pFilterkriterien is ignored for it. A new view is activated, gets the filters if it
      /// implements IFilterView, receives the parent's selected entries and is registered as an
      /// observable. Either way it becomes the active view.
      /// </summary>
      public IView ErzeugeView<TUserControl>(IView pVaterView, Filterkriterien pFilterkriterien) where TUserControl: IView, new()
      {
        BeendeBearbeiten(mAktiveDetailView);

        // The key is the simple type name, so types with the same name in different namespaces
        // would share one entry.
        var lSchlüssel = LiefereSchlüssel<TUserControl>();

        if (mDetailViews.ContainsKey(lSchlüssel))
        {
          mDetailViews[lSchlüssel].Aktualisiere();
        }
        else
        {
          mDetailViews[lSchlüssel] = new TUserControl();
          mDetailViews[lSchlüssel].Aktivieren(mKontext, pVaterView);
          if (mDetailViews[lSchlüssel] is IFilterView lFilterView)
          {
            foreach (var lFilterkriterium in pFilterkriterien)
            {
              lFilterView.SetzeFilterkriterium(lFilterkriterium.Key, lFilterkriterium.Value);
            }
          }
          mDetailViews[lSchlüssel].SetzeDatenquelle(pVaterView.LiefereSelektierteEinträge<IDatenObjekt>());
          pVaterView.FügeObservableHinzu(mDetailViews[lSchlüssel]);
        }
        mAktiveDetailView = mDetailViews[lSchlüssel];
        return mAktiveDetailView;
      }

      private string LiefereSchlüssel<TUserControl>()
      {
        return typeof(TUserControl).Name;
      }

      /// <summary>
      /// Does nothing if no view of that type has been created yet.
      /// </summary>
      public void FühreAktionAus<TUserControl>(ViewAktionAngefordertEventArgs.AktionWert pAktion,
        IDatenObjekt pObjektFürAktion = null)
      {
        var lSchlüssel = LiefereSchlüssel<TUserControl>();

        if (mDetailViews.ContainsKey(lSchlüssel))
        {
          mDetailViews[lSchlüssel].FühreAktionAus(pAktion, pObjektFürAktion);
        }
      }

      public void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion,
        IDatenObjekt pObjektFürAktion = null)
      {
        foreach (IView lDetailView in mDetailViews.Values)
        {
          lDetailView.FühreAktionAus(pAktion, pObjektFürAktion);
        }
      }

      public IView AktiveView => mAktiveDetailView;

      /// <summary>
      /// Safe to call with no active view, because the private overload returns early on null.
      /// </summary>
      public void BeendeBearbeiten()
      {
        BeendeBearbeiten(mAktiveDetailView);
      }

      private void BeendeBearbeiten(IView pDetailView)
      {
        if (pDetailView == null)
        {
          return;
        }

        pDetailView.BeendeBearbeiten();
      }

      public void ZeigeFehlermeldung(ExceptionBasis lBusException)
      {
        if (mAktiveDetailView == null)
        {
          return;
        }
        mAktiveDetailView.ZeigeFehlermeldung(lBusException);
      }

      /// <summary>
      /// Gives the same list to every cached view, whether or not it is displayed.
      /// </summary>
      public void AktualisiereDaten<T>(List<T> pDaten)
      {
        foreach (IView lDetailView in mDetailViews.Values)
        {
          lDetailView.SetzeDatenquelle(pDaten);
        }
      }

      /// <summary>
      /// Unregisters and forgets every view without disposing any of them. The caller clears the
      /// panel that still shows one.
      /// </summary>
      public void LöscheDetailViews(IView pVaterView)
      {
        foreach (IView lDetailView in mDetailViews.Values)
        {
          pVaterView.EntferneObservable(lDetailView);
        }
        mDetailViews.Clear();
        mAktiveDetailView = null;
      }

      /// <summary>
      /// Disposes only views whose control exists and is not already disposed or disposing. The
      /// dictionary itself is left unchanged.
      /// </summary>
      public void Dispose()
      {
        foreach (IView lDetailView in mDetailViews.Values)
        {
          if (lDetailView?.Control != null && !lDetailView.Control.Disposing && !lDetailView.Control.IsDisposed)
          {
            lDetailView.Dispose();
          }
        }
      }

      /// <summary>
      /// Refreshes all cached views, not just the active one.
      /// </summary>
      public void AktualisiereGebundeneDaten()
      {
        foreach (IView lDetailView in mDetailViews.Values)
        {
          lDetailView.Aktualisiere();
        }
      }

      /// <summary>
      /// Clears the active view and detaches every cached view, but keeps them in the dictionary. A
      /// later ErzeugeView for the same type only calls Aktualisiere on the stored view.
      /// </summary>
      public void DeAktivieren(IView pVaterView)
      {
        mAktiveDetailView = null;
        foreach (IView lDetailView in mDetailViews.Values)
        {
          DeAktiviere(lDetailView);
          pVaterView.EntferneObservable(lDetailView);
        }
      }

      private void DeAktiviere(IView pDetailView)
      {
        // Skips null entries and views without a control.
        if (pDetailView?.Control == null)
        {
          return;
        }
        pDetailView.EntferneDatenquelle();
        // Clearing the SplitterPanel removes everything in it, not only this view's control.
        // Layout is suspended so the panel lays out once after the removal.
        if (pDetailView.Control.Parent is SplitterPanel lPanel)
        {
          lPanel.SuspendLayout();
          lPanel.Controls.Clear();
          lPanel.ResumeLayout();
        }
        // Setting Parent to null also covers a control whose parent is not a SplitterPanel.
        pDetailView.Control.Parent = null;
        pDetailView.DeAktivieren();
      }
    }
  }
}
