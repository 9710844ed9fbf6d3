/*
 * Provides a WinForms project filter panel on top of BasisFilter, with a multi-select project
 * status drop-down and three single-select combo boxes for cost unit, project type and project
 * manager. Aktivieren and Aktualisiere load the combo lists from the context through
 * FülleFilterkriterien. SetzeFilterkriterium and SetzeStandardFilter push stored values into the
 * controls. LiefereFilterKriterien reads the controls back into a Filterkriterien set and switches
 * each control's active-filter mark. The shared mEreignisseUnterdrücken flag keeps programmatic
 * changes from raising a FiltereDaten request, and the three mStandardFilter fields decide whether
 * a combo selection counts as an active filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public class ProjektFilter : BasisFilter
  {
    /// <summary>
    /// Default cost unit recorded by SetzeFilterkriterium. When it is null, SetzeStandardFilter
    /// resets to index 0, and choosing "all" is not marked as an active filter.
    /// </summary>
    private TCostUnit mStandardFilterKostenträger;

    /// <summary>
    /// Default project type, used the same way as the cost unit default.
    /// </summary>
    private TProjectType mStandardFilterProjekttyp;

    /// <summary>
    /// Default project manager. For users without LesenAlle it holds their own employee record, set
    /// by FülleFilterkriterien.
    /// </summary>
    private TEmployee mStandardFilterProjektleiter;

    /// <summary>
    /// Owns bindingSource1, which is created with this container, and is disposed in Dispose.
    /// </summary>
    private IContainer components;

    private Label mLabelStatus;

    private Label mLabelKostenträger;

    private ComboBoxListenObjekt mComboBoxKostenträger;

    private ComboBoxListenObjekt mComboBoxProjektleiter;

    private ComboBoxListenObjekt mComboBoxProjekttyp;

    private Label mLabelProjekttyp;

    private Label mProjektleiter;

    private BindingSource bindingSource1;

    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;

    /// <summary>
    /// Its marked entries are cast to ProjektStatus in LiefereFilterKriterien, so only
    /// ProjektStatus objects may be placed in _MarkierteEinträge.
    /// </summary>
    private DropDownMehrfachAuswahl mDropDownProjektstatus;

    public ProjektFilter()
    {
      InitializeComponent();
    }

    public override void SetzeStandardFilter()
    {
      // Suppresses BehandleÄnderung while the controls are reset in code, so the reset does not
      // raise a FiltereDaten request for every changed control.
      mEreignisseUnterdrücken = true;
      // The base reset runs while the flag is already set, so base changes are suppressed too.
      base.SetzeStandardFilter();
      // Status selection is cleared with a fresh list, because no status default is stored in this
      // class.
      mDropDownProjektstatus._MarkierteEinträge = new List<object>();
      // Without a stored default, index 0 selects the "all" entry.
      if (mStandardFilterKostenträger == null)
        mComboBoxKostenträger.SelectedIndex = 0;
      else
        mComboBoxKostenträger._SelektierteInstanz = mStandardFilterKostenträger;
      if (mStandardFilterProjekttyp == null)
        mComboBoxProjekttyp.SelectedIndex = 0;
      else
        mComboBoxProjekttyp._SelektierteInstanz = mStandardFilterProjekttyp;
      if (mStandardFilterProjektleiter == null)
        mComboBoxProjektleiter.SelectedIndex = 0;
      else
        mComboBoxProjektleiter._SelektierteInstanz = mStandardFilterProjektleiter;
      mEreignisseUnterdrücken = false;
    }

    public override List<FilterkriteriumArt> LiefereMöglicheFilterArten()
    {
      // Starts from the base kinds and appends the four project kinds in a fixed order: status,
      // cost unit, project type, project manager.
      List<FilterkriteriumArt> liste = base.LiefereMöglicheFilterArten();
      // The checks keep the list free of duplicates when the base class already reports one of
      // these kinds.
      if (!liste.Contains(FilterkriteriumArt.ProjektStatus))
        liste.Add(FilterkriteriumArt.ProjektStatus);
      if (!liste.Contains(FilterkriteriumArt.Kostenträger))
        liste.Add(FilterkriteriumArt.Kostenträger);
      if (!liste.Contains(FilterkriteriumArt.Projekttyp))
        liste.Add(FilterkriteriumArt.Projekttyp);
      if (!liste.Contains(FilterkriteriumArt.Projektleiter))
        liste.Add(FilterkriteriumArt.Projektleiter);
      return liste;
    }

    public override Filterkriterien LiefereFilterKriterien()
    {
      Filterkriterien kriterien = base.LiefereFilterKriterien();
      // Cast throws on the first marked entry that is not a ProjektStatus, so the value list must
      // hold only ProjektStatus items. The Cast is lazy, and it is enumerated again by Any and by
      // the ID projection.
      IEnumerable<ProjektStatus> projekStats = mDropDownProjektstatus._MarkierteEinträge.Cast<ProjektStatus>();
      if (projekStats.Any())
      {
        // Any non-empty status selection is marked active, because no status default exists to
        // compare against.
        mDropDownProjektstatus.AktiviereFilter();

        // Only the IDs go into the criterion. For example, marking two statuses with IDs 2 and 5
        // sends one criterion holding 2 and 5.
        IEnumerable<int> ids = projekStats.Select(lProjektStatus => lProjektStatus.ID);
        kriterien.Add(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(ids));
      }
      else
      {
        // An empty selection has two meanings. If the user unchecked every entry, a criterion is
        // still sent and marked active. If nothing was ever chosen, no status criterion is added
        // at all.
        if (mDropDownProjektstatus.BenutzerHatAlleEinträgeUnmarkiert)
        {
          // Sends UngültigerZahlFilter in place of an ID list, so the kind is still present in the
          // result.
          kriterien.Add(FilterkriteriumArt.ProjektStatus, Filterkriterium.UngültigerZahlFilter);
          mDropDownProjektstatus.AktiviereFilter();
        }
        else
          mDropDownProjektstatus.DeAktiviereFilter();
      }

      // Worked case with a default cost unit of ID 7. Keeping 7 sends 7 with no mark, picking 9
      // sends 9 with the mark, and picking "all" sends nothing but sets the mark. With no default,
      // "all" sends nothing and clears the mark.
      if (mComboBoxKostenträger._SelektierteID.HasValue)
      {
        // Choosing the "all" entry adds no criterion. It only counts as an active filter when a
        // default exists, because the user then has moved away from it.
        if (mComboBoxKostenträger._SelektierteID.Value == Konstanten.AlleID)
        {
          if (mStandardFilterKostenträger == null)
            mComboBoxKostenträger.DeAktiviereFilter();
          else
            mComboBoxKostenträger.AktiviereFilter();
        }
        else if (mStandardFilterKostenträger != null && mStandardFilterKostenträger == mComboBoxKostenträger._SelektierteInstanz)
        {
          // The selection equals the default when compared with ==. The criterion is still sent,
          // but the mark stays off, so a default alone does not look like user filtering.
          kriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium(mComboBoxKostenträger._SelektierteID.Value));
          mComboBoxKostenträger.DeAktiviereFilter();
        }
        else
        {
          kriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium(mComboBoxKostenträger._SelektierteID.Value));
          mComboBoxKostenträger.AktiviereFilter();
        }
      }
      else
      {
        // With no selection at all, the kind is still sent, carrying int.MinValue, and the mark is
        // cleared.
        kriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium(int.MinValue));
        mComboBoxKostenträger.DeAktiviereFilter();
      }

      // Same three-way decision as for cost units, using the project type default.
      if (mComboBoxProjekttyp._SelektierteID.HasValue)
      {
        if (mComboBoxProjekttyp._SelektierteID.Value == Konstanten.AlleID)
        {
          if (mStandardFilterProjekttyp == null)
            mComboBoxProjekttyp.DeAktiviereFilter();
          else
            mComboBoxProjekttyp.AktiviereFilter();
        }
        else if (mStandardFilterProjekttyp != null && mStandardFilterProjekttyp == mComboBoxProjekttyp._SelektierteInstanz)
        {
          kriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium(mComboBoxProjekttyp._SelektierteID.Value));
          mComboBoxProjekttyp.DeAktiviereFilter();
        }
        else
        {
          kriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium(mComboBoxProjekttyp._SelektierteID.Value));
          mComboBoxProjekttyp.AktiviereFilter();
        }
      }
      else
      {
        kriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium(int.MinValue));
        mComboBoxProjekttyp.DeAktiviereFilter();
      }

      // Same three-way decision again, using the project manager default.
      if (mComboBoxProjektleiter._SelektierteID.HasValue)
      {
        if (mComboBoxProjektleiter._SelektierteID.Value == Konstanten.AlleID)
        {
          if (mStandardFilterProjektleiter == null)
            mComboBoxProjektleiter.DeAktiviereFilter();
          else
            mComboBoxProjektleiter.AktiviereFilter();
        }
        else if (mStandardFilterProjektleiter != null && mStandardFilterProjektleiter == mComboBoxProjektleiter._SelektierteInstanz)
        {
          kriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(mComboBoxProjektleiter._SelektierteID.Value));
          mComboBoxProjektleiter.DeAktiviereFilter();
        }
        else
        {
          kriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(mComboBoxProjektleiter._SelektierteID.Value));
          mComboBoxProjektleiter.AktiviereFilter();
        }
      }
      else
      {
        kriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(int.MinValue));
        mComboBoxProjektleiter.DeAktiviereFilter();
      }

      return kriterien;
    }

    public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
    {
      // The flag stays set for the whole switch, including the lookups and the base call.
      mEreignisseUnterdrücken = true;
      // Each branch also records the value as the default for its combo box. Later selections are
      // compared against it. Choosing AlleID clears that default.
      switch (pFilterkriteriumArt)
      {
        case FilterkriteriumArt.ProjektStatus:
          // Turns the criterion into ProjektStatus objects. An empty result means no restriction.
          IEnumerable<ProjektStatus> projekStatusFilter = LiefereProjektStatusFilter(pFilterkriterium);
          // Either way the drop-down gets a new list. ToList copies the lazy query, so later reads
          // of the marked entries do not run it again.
          if (projekStatusFilter.Any())
            mDropDownProjektstatus._MarkierteEinträge = projekStatusFilter.ToList<object>();
          else
            mDropDownProjektstatus._MarkierteEinträge = new List<object>();
          break;

        case FilterkriteriumArt.Kostenträger:
          if (pFilterkriterium.Zahl == Konstanten.AlleID)
          {
            // Relies on FülleFilterkriterien having inserted the "all" entry at index 0.
            mComboBoxKostenträger.SelectedIndex = 0;
            // Clearing the default makes a later "all" selection count as inactive in
            // LiefereFilterKriterien.
            mStandardFilterKostenträger = null;
          }
          else
          {
            // Looks up the entity for the stored ID and selects it. This instance also becomes the
            // reference used in the default comparison.
            TCostUnit kostenträger = BcKostenträger.Liefere(mKontext, pFilterkriterium.Zahl);
            mComboBoxKostenträger._SelektierteInstanz = kostenträger;
            mStandardFilterKostenträger = kostenträger;
          }

          break;

        case FilterkriteriumArt.Projekttyp:
          if (pFilterkriterium.Zahl == Konstanten.AlleID)
          {
            mComboBoxProjekttyp.SelectedIndex = 0;
            mStandardFilterProjekttyp = null;
          }
          else
          {
            // Same lookup-and-record pattern as for cost units. The resulting instance is later
            // compared with the selected one.
            TProjectType projekttyp = BcProjekttyp.Liefere(mKontext, pFilterkriterium.Zahl);
            mComboBoxProjekttyp._SelektierteInstanz = projekttyp;
            mStandardFilterProjekttyp = projekttyp;
          }

          break;

        case FilterkriteriumArt.Projektleiter:
          if (pFilterkriterium.Zahl == Konstanten.AlleID)
          {
            mComboBoxProjektleiter.SelectedIndex = 0;
            mStandardFilterProjektleiter = null;
          }
          else
          {
            // Looks the employee up by ID. FülleFilterkriterien also reaches this branch with the
            // logged-in user's ID.
            TEmployee projektleiter = BcMitarbeiter.Liefere(mKontext, pFilterkriterium.Zahl);
            mComboBoxProjektleiter._SelektierteInstanz = projektleiter;
            mStandardFilterProjektleiter = projektleiter;
          }

          break;

        // Keine is ignored. Every other unknown kind goes to the base class.
        case FilterkriteriumArt.Undefiniert:
          break;

        default:
          // pIstStandardFilter is passed on only here. The project branches above record a default
          // whatever its value.
          base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
          break;
      }
      mEreignisseUnterdrücken = false;
    }

    /// <summary>
    /// Criteria set without the flag are treated as standard filters.
    /// </summary>
    public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
    {
      SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
    }

    /// <summary>
    /// Resolves a criterion to status objects in three steps. An explicit list of IDs comes first.
    /// Then AlleID gives an empty result, meaning no status restriction. Otherwise Zahl is read as
    /// a single ProjektStatus.Konstanten value.
    /// </summary>
    private IEnumerable<ProjektStatus> LiefereProjektStatusFilter(Filterkriterium pFilterkriterium)
    {
      // A null or empty ID list falls through to the single-value cases below.
      IEnumerable<int> lProjektStatusIDs = pFilterkriterium.LiefereInt32Werte();
      // IDs with no matching status are dropped. The result is a lazy query over the shared
      // ProjektStatusListe.Instanz.
      if (lProjektStatusIDs != null && lProjektStatusIDs.Any())
        return ProjektStatusListe.Instanz.Where(o => lProjektStatusIDs.Contains(o.ID));
      // Must come before the cast below, so that AlleID gives an empty list and is never read as a
      // status constant.
      if (pFilterkriterium.Zahl == Konstanten.AlleID)
        return new List<ProjektStatus>();
      try
      {
        // Entries whose Wert is 0 are left out of the expanded single value.
        return ProjektStatusListe.Instanz
                                 .Liefere((ProjektStatus.Konstanten)pFilterkriterium.Zahl)
                                 .Where(x => x.Wert != 0);
      }
      catch
      {
        // Any exception from the lookup gives the same empty result as AlleID, so
        // SetzeFilterkriterium then marks nothing.
        return new List<ProjektStatus>();
      }
    }

    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      mEreignisseUnterdrücken = true;
      base.Aktivieren(pKontext, pBesitzer);
      // The lists are filled after the base activation, inside the same suppressed span.
      FülleFilterkriterien();
      mEreignisseUnterdrücken = false;
    }

    public override void Aktualisiere()
    {
      mEreignisseUnterdrücken = true;
      // The combo boxes are refilled before the base refresh runs, with events suppressed during
      // both steps.
      FülleFilterkriterien();
      base.Aktualisiere();
      mEreignisseUnterdrücken = false;
    }

    /// <summary>
    /// Reloads all three lists from the context and rebuilds the status value list on every call.
    /// The current selections are carried over where their IDs still exist.
    /// </summary>
    private void FülleFilterkriterien()
    {
      mEreignisseUnterdrücken = true;
      // The status value list is rebuilt from ProjektStatusListe.Instanz on every fill and
      // replaces the previous one.
      Infragistics.Win.ValueList projektStatusListe = UIHilfsfunktionen.ErzeugeValueListe(ProjektStatusListe.Instanz);
      mDropDownProjektstatus.ValueList = projektStatusListe;

      // Only active cost units are offered. Project types below are loaded unfiltered, and
      // managers are limited to MitarbeiterStatus Gültig.
      List<TCostUnit> kostenträgerListe = BcKostenträger.Liefere(mKontext, Konstanten.StammdatenStatus.Aktiv, null);
      // Sorting runs before the "all" entry is inserted, so the sort cannot move that entry away
      // from index 0.
      kostenträgerListe = BcKostenträger.Sortiere(kostenträgerListe);
      // The "all" entry is always inserted at index 0. SetzeStandardFilter and
      // SetzeFilterkriterium depend on this when they select "all" with SelectedIndex = 0.
      kostenträgerListe.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
      // Keeps the previous selection when the list is refilled. Before the first fill, or when
      // nothing is selected, the ID falls back to AlleID. If the previous ID is no longer in the
      // reloaded list, the result is null.
      TCostUnit lKostenträger = kostenträgerListe.FirstOrDefault(x => x.ID == (mComboBoxKostenträger._SelektierteID.GetValueOrDefault(Konstanten.AlleID)));
      // The previous selection was looked up before _Daten is replaced, so it reflects the state
      // before the refill.
      mComboBoxKostenträger._Daten = kostenträgerListe;
      mComboBoxKostenträger._SelektierteInstanz = lKostenträger;

      List<TProjectType> projekttypListe = BcProjekttyp.Liefere(mKontext);
      projekttypListe = BcProjekttyp.Sortiere(projekttypListe);
      projekttypListe.Insert(0, new TProjectType(Strings.ComboBoxAlle, Konstanten.AlleID));
      // Same carry-over of the previous selection as for cost units.
      TProjectType lProjekttyp = projekttypListe.FirstOrDefault(x => x.ID == (mComboBoxProjekttyp._SelektierteID.GetValueOrDefault(Konstanten.AlleID)));
      mComboBoxProjekttyp._Daten = projekttypListe;
      mComboBoxProjekttyp._SelektierteInstanz = lProjekttyp;

      List<TEmployee> projektleiterListe = BcMitarbeiter.LiefereProjektleiter(mKontext, MitarbeiterStatus.Konstanten.Gültig);
      projektleiterListe = BcMitarbeiter.Sortiere(projektleiterListe);
      projektleiterListe.Insert(0, new TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));
      // The lookup runs before the permission check, but it is used only in the LesenAlle branch.
      TEmployee lProjektleiter = projektleiterListe.FirstOrDefault(x => x.ID == (mComboBoxProjektleiter._SelektierteID.GetValueOrDefault(Konstanten.AlleID)));
      mComboBoxProjektleiter._Daten = projektleiterListe;
      // The permission is checked again on every fill, and Enabled is set back to true for users
      // who may read all projects.
      if (mKontext.AngemeldeterBenutzer.ZugriffProjekte.LesenAlle)
      {
        mComboBoxProjektleiter.Enabled = true;
        mComboBoxProjektleiter._SelektierteInstanz = lProjektleiter;
      }
      else
      {
        // Users who may not read all projects are fixed to their own ID. Going through
        // SetzeFilterkriterium also stores that employee as the default project manager, so
        // LiefereFilterKriterien sends the criterion but shows no active-filter mark. The combo
        // box is then disabled so the value cannot be changed.
        SetzeFilterkriterium(FilterkriteriumArt.Projektleiter, new Filterkriterium(mKontext.AngemeldeterBenutzer.ID));
        // Disabled after the value is set, so the user cannot pick another manager, while the
        // criterion is still sent.
        mComboBoxProjektleiter.Enabled = false;
      }

      mEreignisseUnterdrücken = false;
    }

    private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // All three combo boxes are wired to this handler in InitializeComponent.
      BehandleÄnderung();
    }

    private void DropDownProjektstatus_AfterCloseUpMarkierungGeändert(object pSender, EventArgs pArgs)
    {
      // Raised by the status drop-down when it closes after the marks have changed, so checking
      // items one by one does not filter each time.
      BehandleÄnderung();
    }

    private void BehandleÄnderung()
    {
      // Programmatic changes made while the flag is set never trigger filtering.
      if (mEreignisseUnterdrücken)
        return;
      // Shows the wait cursor while the owner filters synchronously in response to the request.
      Cursor = Cursors.WaitCursor;
      // The request carries no criteria. Whoever handles it gets them from LiefereFilterKriterien.
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
      Cursor = Cursors.Default;
    }

    protected override void Dispose(bool disposing)
    {
      // Only the components container is disposed here. Child controls are left to the base
      // Dispose.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three combo boxes with the same layout. Each shows only the DisplayMember column,
    /// hides the ValueMember and Instanz columns, and uses Instanz as ValueMember, so a selection
    /// yields the list object itself. LimitToList keeps typed text to list entries. The status
    /// drop-down reads its checked items, may be empty, and takes its initial marked entries from
    /// resources. Event handlers are attached here, before any data is loaded.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ProjektFilter));
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn instanz1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn instanz2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn instanz3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
      this.mLabelStatus = new Label();
      this.mLabelKostenträger = new Label();
      this.mComboBoxKostenträger = new ComboBoxListenObjekt();
      this.mComboBoxProjektleiter = new ComboBoxListenObjekt();
      this.mComboBoxProjekttyp = new ComboBoxListenObjekt();
      this.mLabelProjekttyp = new Label();
      this.mProjektleiter = new Label();
      this.bindingSource1 = new BindingSource(this.components);
      this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
      this.mDropDownProjektstatus = new DropDownMehrfachAuswahl();
      ((ISupportInitialize) this.mComboBoxKostenträger).BeginInit();
      ((ISupportInitialize) this.mComboBoxProjektleiter).BeginInit();
      ((ISupportInitialize) this.mComboBoxProjekttyp).BeginInit();
      ((ISupportInitialize) this.bindingSource1).BeginInit();
      ((ISupportInitialize) this.mUltraGroupBox).BeginInit();
      this.mUltraGroupBox.SuspendLayout();
      ((ISupportInitialize) this.mDropDownProjektstatus).BeginInit();
      SuspendLayout();
      this.mLabelStatus.BackColor = Color.Transparent;
      componentResourceManager.ApplyResources(this.mLabelStatus, "mLabelStatus");
      this.mLabelStatus.Name = "mLabelStatus";
      this.mLabelKostenträger.BackColor = Color.Transparent;
      componentResourceManager.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
      this.mLabelKostenträger.Name = "mLabelKostenträger";
      this.mComboBoxKostenträger._Daten = typeof (IListenObjekt);
      componentResourceManager.ApplyResources(this.mComboBoxKostenträger, "mComboBoxKostenträger");
      this.mComboBoxKostenträger.AllowNull = Infragistics.Win.DefaultableBoolean.False;
      this.mComboBoxKostenträger.AutoCompleteMode = AutoCompleteMode.Append;
      this.mComboBoxKostenträger.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.mComboBoxKostenträger.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.MinWidth = 165;
      instanz1.Header.VisiblePosition = 2;
      instanz1.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[3]{ ultraGridColumn1, ultraGridColumn2, instanz1 });
      this.mComboBoxKostenträger.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.mComboBoxKostenträger.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mComboBoxKostenträger.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mComboBoxKostenträger.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
      this.mComboBoxKostenträger.DropDownStyle = ComboBoxStyle.DropDown;
      this.mComboBoxKostenträger.DroppedDown = false;
      this.mComboBoxKostenträger.FormattingEnabled = false;
      this.mComboBoxKostenträger.LimitToList = true;
      this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
      this.mComboBoxKostenträger.SelectedIndex = -1;
      this.mComboBoxKostenträger.SelectedItem = null;
      this.mComboBoxKostenträger.SelectedValue = null;
      this.mComboBoxKostenträger.ValueMember = "Instanz";
      this.mComboBoxKostenträger.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
      this.mComboBoxProjektleiter._Daten = typeof (IListenObjekt);
      componentResourceManager.ApplyResources(this.mComboBoxProjektleiter, "mComboBoxProjektleiter");
      this.mComboBoxProjektleiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
      this.mComboBoxProjektleiter.AutoCompleteMode = AutoCompleteMode.Append;
      this.mComboBoxProjektleiter.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.mComboBoxProjektleiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
      ultraGridBand2.ColHeadersVisible = false;
      ultraGridColumn3.Header.VisiblePosition = 0;
      ultraGridColumn3.Hidden = true;
      ultraGridColumn4.Header.VisiblePosition = 1;
      ultraGridColumn4.MinWidth = 165;
      instanz2.Header.VisiblePosition = 2;
      instanz2.Hidden = true;
      ultraGridBand2.Columns.AddRange(new object[3]{ ultraGridColumn3, ultraGridColumn4, instanz2 });
      this.mComboBoxProjektleiter.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.mComboBoxProjektleiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mComboBoxProjektleiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mComboBoxProjektleiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.mComboBoxProjektleiter.DisplayMember = "DisplayMember";
      this.mComboBoxProjektleiter.DropDownStyle = ComboBoxStyle.DropDown;
      this.mComboBoxProjektleiter.DroppedDown = false;
      this.mComboBoxProjektleiter.FormattingEnabled = false;
      this.mComboBoxProjektleiter.LimitToList = true;
      this.mComboBoxProjektleiter.Name = "mComboBoxProjektleiter";
      this.mComboBoxProjektleiter.SelectedIndex = -1;
      this.mComboBoxProjektleiter.SelectedItem = null;
      this.mComboBoxProjektleiter.SelectedValue = null;
      this.mComboBoxProjektleiter.ValueMember = "Instanz";
      this.mComboBoxProjektleiter.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
      this.mComboBoxProjekttyp._Daten = typeof (IListenObjekt);
      componentResourceManager.ApplyResources(this.mComboBoxProjekttyp, "mComboBoxProjekttyp");
      this.mComboBoxProjekttyp.AllowNull = Infragistics.Win.DefaultableBoolean.False;
      this.mComboBoxProjekttyp.AutoCompleteMode = AutoCompleteMode.Append;
      this.mComboBoxProjekttyp.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.mComboBoxProjekttyp.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
      ultraGridBand3.ColHeadersVisible = false;
      ultraGridColumn5.Header.VisiblePosition = 0;
      ultraGridColumn5.Hidden = true;
      ultraGridColumn6.Header.VisiblePosition = 1;
      ultraGridColumn6.MinWidth = 165;
      instanz3.Header.VisiblePosition = 2;
      instanz3.Hidden = true;
      ultraGridBand3.Columns.AddRange(new object[3]{ ultraGridColumn5, ultraGridColumn6, instanz3 });
      this.mComboBoxProjekttyp.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.mComboBoxProjekttyp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mComboBoxProjekttyp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mComboBoxProjekttyp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.mComboBoxProjekttyp.DisplayMember = "DisplayMember";
      this.mComboBoxProjekttyp.DropDownStyle = ComboBoxStyle.DropDown;
      this.mComboBoxProjekttyp.DroppedDown = false;
      this.mComboBoxProjekttyp.FormattingEnabled = false;
      this.mComboBoxProjekttyp.LimitToList = true;
      this.mComboBoxProjekttyp.Name = "mComboBoxProjekttyp";
      this.mComboBoxProjekttyp.SelectedIndex = -1;
      this.mComboBoxProjekttyp.SelectedItem = null;
      this.mComboBoxProjekttyp.SelectedValue = null;
      this.mComboBoxProjekttyp.ValueMember = "Instanz";
      this.mComboBoxProjekttyp.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
      this.mLabelProjekttyp.BackColor = Color.Transparent;
      componentResourceManager.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
      this.mLabelProjekttyp.Name = "mLabelProjekttyp";
      this.mProjektleiter.BackColor = Color.Transparent;
      componentResourceManager.ApplyResources(this.mProjektleiter, "mProjektleiter");
      this.mProjektleiter.Name = "mProjektleiter";
      this.bindingSource1.DataSource = typeof (IKunde);
      this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
      this.mUltraGroupBox.Controls.Add(this.mDropDownProjektstatus);
      this.mUltraGroupBox.Controls.Add(this.mComboBoxProjektleiter);
      this.mUltraGroupBox.Controls.Add(this.mComboBoxProjekttyp);
      this.mUltraGroupBox.Controls.Add(this.mLabelProjekttyp);
      this.mUltraGroupBox.Controls.Add(this.mProjektleiter);
      this.mUltraGroupBox.Controls.Add(this.mComboBoxKostenträger);
      this.mUltraGroupBox.Controls.Add(this.mLabelStatus);
      this.mUltraGroupBox.Controls.Add(this.mLabelKostenträger);
      componentResourceManager.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
      this.mUltraGroupBox.Name = "mUltraGroupBox";
      this.mDropDownProjektstatus._AutomatischAusklappen = true;
      this.mDropDownProjektstatus._DarfAuchLeerSein = true;
      this.mDropDownProjektstatus._MarkierteEinträge = (List<object>) componentResourceManager.GetObject("mDropDownProjektstatus._MarkierteEinträge");
      this.mDropDownProjektstatus._Trennzeichen = "";
      this.mDropDownProjektstatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
      this.mDropDownProjektstatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
      this.mDropDownProjektstatus.CheckedListSettings.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.mDropDownProjektstatus.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
      this.mDropDownProjektstatus.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
      this.mDropDownProjektstatus.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
      this.mDropDownProjektstatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      componentResourceManager.ApplyResources(this.mDropDownProjektstatus, "mDropDownProjektstatus");
      this.mDropDownProjektstatus.MaxDropDownItems = 20;
      this.mDropDownProjektstatus.Name = "mDropDownProjektstatus";
      this.mDropDownProjektstatus._AfterCloseUpMarkierungGeändert += DropDownProjektstatus_AfterCloseUpMarkierungGeändert;
      componentResourceManager.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Controls.Add(this.mUltraGroupBox);
      this.Name = nameof (ProjektFilter);
      ((ISupportInitialize) this.mComboBoxKostenträger).EndInit();
      ((ISupportInitialize) this.mComboBoxProjektleiter).EndInit();
      ((ISupportInitialize) this.mComboBoxProjekttyp).EndInit();
      ((ISupportInitialize) this.bindingSource1).EndInit();
      ((ISupportInitialize) this.mUltraGroupBox).EndInit();
      this.mUltraGroupBox.ResumeLayout(false);
      this.mUltraGroupBox.PerformLayout();
      ((ISupportInitialize) this.mDropDownProjektstatus).EndInit();
      ResumeLayout(false);
    }
  }
}
