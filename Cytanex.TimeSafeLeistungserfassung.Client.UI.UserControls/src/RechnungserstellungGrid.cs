/*
 * Shows one RechnungViewModel per project in a grid for creating invoices and computes its costly
 * money and account columns on a background thread. SetzeDatenquelle stops any running worker,
 * marks those columns as pending and starts BefülleSpaltenAsynchron with a snapshot of the rows
 * and visible columns. For each project the worker opens its own context and computes budget,
 * actual revenue and cost, the billed amount and, when needed, the invoice proposal and VAT data.
 * It then hands the row to the UI thread with SynchronizationContext.Send, where Aktualisiere
 * resets that item and InitializeRow swaps the cell styles from pending to normal. When all
 * projects are done, BeendeGridSpaltenBefüllung restores the headers and reapplies filter and
 * sort. The selection methods map the bound view models back to their projects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common;


using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Appearance = Infragistics.Win.Appearance;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  /// <summary>
  /// Binds the grid built in InitializeComponent to RechnungViewModel rows and adds the background
  /// column fill on top of the inherited grid, filter and selection handling.
  /// </summary>
  public class RechnungserstellungGrid : BasisGridMitZusätzlichenAttributen
  {
    /// <summary>
    /// The cell styles are built once in InitializeLayout and shared by every row. InitializeRow
    /// only assigns these references, so a change to one style shows in all cells that use it.
    /// </summary>
    private Appearance mZellenDarstellungNormal;
    private Appearance mZellenDarstellungNormalTextHAlignLeft;
    private Appearance mZellenDarstellungLaufendeBerechnung;
    private Appearance mZellenDarstellungLaufendeBerechnungHAlignLeft;
    /// <summary>
    /// The negative and positive variants are used only for the DifferenzBudgetErtrag_Verrechnet
    /// cell, which is red or green.
    /// </summary>
    private Appearance mZellenDarstellungNormalNegativ;
    private Appearance mZellenDarstellungNormalPositiv;

    /// <summary>
    /// Each header style exists in a right-aligned and a left-aligned variant, so a column keeps
    /// its alignment when it switches between pending and normal.
    /// </summary>
    private Appearance mHeaderDarstellungNormal;
    private Appearance mHeaderDarstellungNormalHAlignLeft;
    private Appearance mHeaderDarstellungLaufendeBerechnung;
    private Appearance mHeaderDarstellungLaufendeBerechnungHAlignLeft;
    /// <summary>
    /// Holds the most recently started fill thread. Each start overwrites this reference, and
    /// BeendeGridSpaltenBefüllungThread checks only the thread it refers to.
    /// </summary>
    private Thread mThreadGridSpaltenBefüllung;

    private IContainer components;
    private BindingSource mBindingSourceProjekte;
    protected internal UltraGrid mGridProjekte;
    private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
    private ToolStripMenuItem mMenuItemEigenschaften;
    private ToolStripMenuItem mMenuItemRechnungsvorschlag;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem mMenuItemSelektiereAlleEinträge;
    private ToolStripMenuItem mMenuItemRechnungsvorschau;
    private ToolStripMenuItem mMenuItemRechnungErstellen;
    private ToolStripMenuItem mMenuItemRechnungErstellenUndDrucken;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem mMenuItemRechnungErstellenKeinBetrag;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
    private ToolStripMenuItem mMenuItemDrucken;

    /// <summary>
    /// Hands the grid and binding source to the base properties. This must come after
    /// InitializeComponent, because the fields are null before it runs.
    /// </summary>
    public RechnungserstellungGrid()
    {
      InitializeComponent();

      Grid = this.mGridProjekte;
      BindingSource = this.mBindingSourceProjekte;
    }

    /// <summary>
    /// Turns on the filter row and the column chooser before the base activation runs. It then
    /// wires each menu item to a view action and adds two report submenus for TProject.
    /// </summary>
    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      ZeigeFilter = true;
      ZeigeColumnChooser = true;

      base.Aktivieren(pKontext, pBesitzer);

      mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungsVorschlag, mMenuItemRechnungsvorschlag);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungsVorschau, mMenuItemRechnungsvorschau);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ErstelleRechnung, mMenuItemRechnungErstellen);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ErstelleUndDruckeRechnung, mMenuItemRechnungErstellenUndDrucken);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ErstelleDummyRechnung, mMenuItemRechnungErstellenKeinBetrag);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge, mMenuItemSelektiereAlleEinträge);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

      // The two submenus differ in report type and in the last argument, which is true for the
      // invoice report and false for the e-invoice PDF.
      var lMenuRechnungsDruckDefinition = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Rechnung), typeof(TProject), true);
      mKontextMenu.FügeSubKontextMenuHinzu(lMenuRechnungsDruckDefinition);

      var lMenuERechnungsPdfDefinition = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ERechnungPdf), typeof(TProject), false);
      mKontextMenu.FügeSubKontextMenuHinzu(lMenuERechnungsPdfDefinition);
    }

    /// <summary>
    /// Adds the seven columns whose values come from the worker's results: budget, actual revenue
    /// and cost, billed amount, difference, revenue accounts and VAT keys.
    /// </summary>
    protected override List<BasisGrid.UltraGridKolonne> LiefereSpaltenMitAsynchronerDatenbefüllung()
    {
      var lGridSpaltenAsynchronAbfüllen = base.LiefereSpaltenMitAsynchronerDatenbefüllung();
      // These columns are filled by the worker thread. The keys come from the property names, so
      // renaming a property keeps them in step.
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.ErtragBudget)]));
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.ErtragIstWert)]));
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.AufwandIstWert)]));
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.BereitsVerrechnet)]));
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.DifferenzBudgetErtrag_Verrechnet)]));
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.ErtragskontenKommasepariert)]));
      lGridSpaltenAsynchronAbfüllen.Add(new BasisGrid.UltraGridKolonne(this.mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.MWSTSchlüsselKommasepariert)]));
      return lGridSpaltenAsynchronAbfüllen;
    }

    public override void SetzeDatenquelle<T>(List<T> pDaten)
    {
      // Stops a running fill thread first. Otherwise it would keep writing into view models that
      // are about to be replaced. Stopping it also clears the data source and restores the
      // headers.
      BeendeGridSpaltenBefüllungThread();

      var lDaten = pDaten as List<RechnungViewModel>;
      // Clearing these two values makes InitializeRow draw the cells in the pending style until
      // the thread has computed them again. pDaten must be a List<RechnungViewModel>, because the
      // cast gives null for any other list.
      lDaten.ForEach(x => x.BereitsVerrechnet = null);
      lDaten.ForEach(x => x.ErtragBudgetBerechnet = false);

      // The base binds the list only after the two fields above are reset, so no row is first
      // drawn with stale values.
      base.SetzeDatenquelle(lDaten);

      
      // If none of these columns is visible, no worker starts and their cells keep the pending
      // style from InitializeRow.
      if (!IstEineSpalteMitAsynchroneDatenbefüllungSichtbar)
        return;
      
      // Every column in the list gets the pending header and NullText here, whether it is visible
      // or not.
      foreach (var lSichtbareAsynchroneSpalte in mSpaltenMitAsynchronerDatenbefüllung)
      {
        // Picks the pending header variant that has the same alignment as the column's current
        // header.
        if (lSichtbareAsynchroneSpalte.ReferenzKolonne.Header.Appearance.TextHAlign == HAlign.Left)
          lSichtbareAsynchroneSpalte.ReferenzKolonne.Header.Appearance = mHeaderDarstellungLaufendeBerechnungHAlignLeft;
        else
          lSichtbareAsynchroneSpalte.ReferenzKolonne.Header.Appearance = mHeaderDarstellungLaufendeBerechnung;

        // A NullText the column already has is kept. Only empty cells in columns without one show
        // the "being calculated" text.
        if (String.IsNullOrWhiteSpace(lSichtbareAsynchroneSpalte.ReferenzKolonne.NullText))
          lSichtbareAsynchroneSpalte.ReferenzKolonne.NullText = Strings.SpaltenInhaltWirdBerechnet;
      }

      // This empty list is replaced in both branches below.
      List<RechnungViewModel> lSichtbareDatensätze = new List<RechnungViewModel>();


      // When the filter uses a computed column, or a custom filter is set, the current filter
      // result rests on values that aren't computed yet. So every row is computed. Otherwise only
      // the rows that pass the filter are computed.
      bool lFilterAufAsynchronAbgefüllterSpalteVorhanden = IstFilterAufAsynchronAbgefüllterSpalteVorhanden(out bool lFilterConditionsBeinhaltetKeinCustomFilter); 

      if (!lFilterConditionsBeinhaltetKeinCustomFilter || lFilterAufAsynchronAbgefüllterSpalteVorhanden)
      {
        lSichtbareDatensätze = lDaten;
      }
      else
      {
        // GetFilteredInNonGroupByRows yields the data rows that pass the filter. For example, with
        // 100 projects and a filter on ProjektNr that leaves 5, only those 5 are computed; with a
        // filter on ErtragBudget, all 100 are computed. Each ListObject is cast directly, so every
        // bound row must be a RechnungViewModel.
        lSichtbareDatensätze = Grid.Rows.GetFilteredInNonGroupByRows()
                             .Select(lZeile => (RechnungViewModel)lZeile.ListObject)
                             .ToList();
      }

      // Rows left out here keep null values and the pending style until a later fill covers them.
      StarteGridSpaltenBefüllungThread(lSichtbareDatensätze);
    }

    /// <summary>
    /// Called by the worker through the UI context, so the error dialog opens on the UI thread with
    /// the parent form as owner.
    /// </summary>
    public void BehandleFehler(Exception lException)
    {
      ExceptionBehandlung.Anzeigen(lException, this.ParentForm);
    }

    private void StarteGridSpaltenBefüllungThread(List<RechnungViewModel> pSichtbareDatensätze)
    {
      // This context is used only to read the user's culture and is disposed once the thread has
      // started. The worker receives WinUI.KontextDaten and opens its own contexts from it.
      using (var lKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(WinUI.KontextDaten))
      {
        var lUIKultur = new Common.KulturAdapter(lKontext.AngemeldeterBenutzer.KulturSprache).KulturInformation;

        mThreadGridSpaltenBefüllung = new Thread(BefülleSpaltenAsynchron);
        // Gives the worker the culture of the logged-in user. The context above is opened only to
        // read that culture.
        mThreadGridSpaltenBefüllung.CurrentUICulture = lUIKultur;
        mThreadGridSpaltenBefüllung.Name = "TimeSafe Leistungserfassung Rechnungserstellung Liste Thread";
        // Must be read on the UI thread. The worker uses this context to send each finished row
        // back to the grid.
        var lUIKontext = SynchronizationContext.Current;
        // Takes a snapshot of the visible computed columns, so the worker never reads the grid's
        // column state.
        var lSichtbareSpaltenMitAsynchroneDatenbefülung = LiefereSichtbareSpaltenMitAsynchronerDatenbefüllung();
        // The view models in the list are the same objects the grid shows, so the worker's
        // assignments are what Aktualisiere later displays.
        var lParameter = new BefülleRechnungserstellungGridAsynchronParameter(WinUI.KontextDaten, lUIKontext, pSichtbareDatensätze, lSichtbareSpaltenMitAsynchroneDatenbefülung);
        // Start passes the parameter object to BefülleSpaltenAsynchron as its single argument.
        mThreadGridSpaltenBefüllung.Start(lParameter);
      }
    }

    /// <summary>
    /// Runs on the UI thread, either through the worker's final Send or from
    /// BeendeGridSpaltenBefüllungThread after an abort.
    /// </summary>
    public void BeendeGridSpaltenBefüllung()
    {
      foreach (var lSichtbareAsynchroneSpalte in mSpaltenMitAsynchronerDatenbefüllung)
      {
        // Keeps each column's own alignment when it switches back from the pending header.
        if (lSichtbareAsynchroneSpalte.ReferenzKolonne.Header.Appearance.TextHAlign == HAlign.Left)
          lSichtbareAsynchroneSpalte.ReferenzKolonne.Header.Appearance = mHeaderDarstellungNormalHAlignLeft;
        else
          lSichtbareAsynchroneSpalte.ReferenzKolonne.Header.Appearance = mHeaderDarstellungNormal;
      }

      // Filter and sort were applied before the computed values existed, so both are evaluated
      // again now that the values are in.
      mGridProjekte.DisplayLayout.RefreshFilters();
      mGridProjekte.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
    }

    /// <summary>
    /// A view model is returned as it is. A TProject is matched by ID against the current entries,
    /// so a project with ID 42 yields the first entry whose Projekt.ID is 42, or null. Any other
    /// object yields null.
    /// </summary>
    private RechnungViewModel LiefereRechnungViewModel(IDatenObjekt pDatenObjekt)
    {
      var lRechnungViewModel = pDatenObjekt as RechnungViewModel;

      if (lRechnungViewModel != null)
        return lRechnungViewModel;

      var lProjekt = pDatenObjekt as TProject;
      if (lProjekt != null)
      {
        var lAktuellerDatensatz = LiefereEinträge<RechnungViewModel>().Find(x => x.Projekt.ID == lProjekt.ID);
        return lAktuellerDatensatz;
      }

      return null;
    }

    /// <summary>
    /// Rebuilds the row of one changed view model or project and recomputes only that row. Unlike
    /// SetzeDatenquelle, it does not stop a running worker first, and the thread field then refers
    /// to the new worker.
    /// </summary>
    public override void AktualisiereEintrag(IDatenObjekt pObjekt) 
    {
      var lAktuellerDatensatz = LiefereRechnungViewModel(pObjekt);
      if (lAktuellerDatensatz == null)
        return;
      UltraGridRow lAktuelleZeile = LiefereZeileZuObjekt(lAktuellerDatensatz);
      if (lAktuelleZeile == null)
        return;      
      // A row with index -1 has no list position, so there is nowhere to put it back.
      if (lAktuelleZeile.Index == -1)
        return;
      int lIndex = lAktuelleZeile.Index;
      // Removing the entry and inserting it again at the same index makes the grid rebuild the row
      // from the changed object.
      LöscheEintrag(lAktuellerDatensatz);
      FügeEintragHinzu(lIndex, lAktuellerDatensatz);
      // The base update is given the view model, not the object the caller passed in.
      base.AktualisiereEintrag(lAktuellerDatensatz);

      if (!IstEineSpalteMitAsynchroneDatenbefüllungSichtbar)
        return;

      // Only this entry is computed again, not the whole list.
      List<RechnungViewModel> lSichtbareDatensätze = new List<RechnungViewModel>() { lAktuellerDatensatz };
      StarteGridSpaltenBefüllungThread(lSichtbareDatensätze);
    }

    /// <summary>
    /// Inserts at the given list index. If the object is already in the binding source, nothing
    /// happens, and that includes the sort refresh.
    /// </summary>
    private void FügeEintragHinzu(int pIndex, IDatenObjekt pObjekt)
    {
      // The Contains check stops the same object from being inserted twice.
      if ((pObjekt != null) && (mBindingSourceProjekte != null) && (!mBindingSourceProjekte.Contains(pObjekt)))
      {
        mBindingSourceProjekte.Insert(pIndex, pObjekt);
        // Passing false tells the grid that only values changed, not the list's schema.
        mBindingSourceProjekte.ResetBindings(false);
        UltraGridRow lErstellteZeile = LiefereZeileZuObjekt(pObjekt);
        // Insert places the row at a fixed index. RefreshSortPosition moves it to the place the
        // current sort order requires.
        if ((lErstellteZeile != null) && lErstellteZeile.Band.HasSortedColumns)
          lErstellteZeile.RefreshSortPosition();
      }
    }

    /// <summary>
    /// Does nothing when no thread has started or the last one has finished, so the data source and
    /// headers stay as they are. Otherwise the order is abort, clear the data source, then restore
    /// the headers and refresh the filter.
    /// </summary>
    public void BeendeGridSpaltenBefüllungThread()
    {
      if ((mThreadGridSpaltenBefüllung != null) && (mThreadGridSpaltenBefüllung.IsAlive))
      {
        // Only reached while the thread is alive. The data source is cleared because rows may be
        // left half computed.
        mThreadGridSpaltenBefüllung.Abort();
        EntferneDatenquelle();
        BeendeGridSpaltenBefüllung();
      }
    }

    /// <summary>
    /// Runs on the worker thread. All UI work goes through lParameter.UIKontext, and the view
    /// models are written here before their row is sent to the UI.
    /// </summary>
    private void BefülleSpaltenAsynchron(object pData)
    {
      // pData is the parameter object that StarteGridSpaltenBefüllungThread passed to
      // Thread.Start.
      var lParameter = (BefülleRechnungserstellungGridAsynchronParameter)pData;
      try
      {
        // Runs from 1 to Count and reads index i - 1. Each project gets its own context, which is
        // disposed after that project.
        for (int i = 1; i <= lParameter.Projekte.Count; i++)
        {
          using (var lKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(lParameter.KontextParameter))
          {
            RechnungViewModel lRechnungViewModel = lParameter.Projekte[i - 1];
            // Loads the project again by ID through this project's context instead of using the
            // view model's Projekt instance.
            var lProjekt = Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(lKontext, lRechnungViewModel.Projekt.ID);
            var lBudgetierungsZahlenProjekt = new BudgetierungsZahlenProjekt(lProjekt);
            // Converts the budget revenue total from the project's currency, using the project's
            // rounding method.
            var lErtragBudgetInStammwährung = lKontext.Währungsrechner.Umrechnen(lBudgetierungsZahlenProjekt.ErtragTotal.Budget,
              lProjekt.TMasterCurrency, null, lProjekt.Rundungsart);

            lRechnungViewModel.ErtragBudget = lErtragBudgetInStammwährung;
            // InitializeRow checks this flag, not the amount, to decide whether the budget cell is
            // finished, so it is set only after ErtragBudget is assigned.
            lRechnungViewModel.ErtragBudgetBerechnet = true;

            var lNachkalkulationsFür = new NachkalkulationsZahlen(lProjekt);
            // Both currency arguments are the master currency taken from the system settings.
            Server.DomainLayer.Geschäftslogik.BcProjekt.FühreNachkalkulationDurch(lKontext, lNachkalkulationsFür,
              lKontext.SystemEinstellungen.Stammwährung, lKontext.SystemEinstellungen.Stammwährung);
            // Only the ErtragAufwand record is used. If no such record exists, the next line
            // throws and the general catch below reports the error.
            var lErtragAufwandZeile = lNachkalkulationsFür.Records.FirstOrDefault(x => x.Art == NachkalkulationsRecord.RecordTyp.Total);

            // ErtragIstWert being non-null is what InitializeRow uses to show the actual and
            // difference cells as finished.
            lRechnungViewModel.ErtragIstWert = lErtragAufwandZeile.Ertrag;
            lRechnungViewModel.AufwandIstWert = lErtragAufwandZeile.Aufwand;
            // Already billed is the billed-but-unpaid revenue plus the billed-and-paid revenue,
            // e.g. 1200 + 800 = 2000.
            lRechnungViewModel.BereitsVerrechnet = lErtragAufwandZeile.ErtragVerrechnetNichtBezahlt + lErtragAufwandZeile.ErtragVerrechnetBezahlt;
            

            // Building the invoice proposal and the VAT data is only needed for the account and
            // VAT columns. It is skipped when neither of these columns is visible.
            if (lParameter.SichtbareSpaltenMitAsynchronerDatenbefüllung.Any(lSpalte => lSpalte.Key == MembersOf<RechnungViewModel>.GetName(x => x.ErtragskontenKommasepariert)) ||
                lParameter.SichtbareSpaltenMitAsynchronerDatenbefüllung.Any(lSpalte => lSpalte.Key == MembersOf<RechnungViewModel>.GetName(x => x.MWSTSchlüsselKommasepariert)))
            {
              // Planned fees are read up to the invoice's per-date. The empty list below is passed
              // as the services argument of the proposal call.
              List<TFee> lGeplanteHonorare = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereGeplanteHonorare(lKontext, lProjekt, lRechnungViewModel.Rechnung.DtPerDate);
              List<ILeistung> lLeistungenMitLinq = new List<ILeistung>();
              // Passed by ref, so the call may replace the view model. The refreshed row is then
              // looked up with the resulting reference.
              Server.DomainLayer.Geschäftslogik.BcRechnungswesen.ÄndereRechnungsvorschlag(lKontext, ref lRechnungViewModel, lLeistungenMitLinq, lGeplanteHonorare);
              // InitializeRow marks the account and VAT cells as finished only when this grouping
              // has at least one entry.
              lRechnungViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeMWStDaten(lKontext, lRechnungViewModel.Leistungen, null, lKontext.Währungsrechner);
            }

            // Send is synchronous. The worker waits until the UI thread has refreshed this row
            // before it moves on to the next project.
            lParameter.UIKontext.Send(o => Aktualisiere(lRechnungViewModel), null);
          }
        }

        // Runs only after every project is done. It restores the headers and reapplies filter and
        // sort to the new values.
        lParameter.UIKontext.Send(o => BeendeGridSpaltenBefüllung(), null);
      }
      catch(InvalidAsynchronousStateException){}  // Diese Exception wird geworfen, wenn der Bindigsource von einem anderen Thread aus verändert wird. Beim Schliessen des Forms könnte es dazu kommen, dass dieser Thread nicht mehr sauber gestoppt wird. ---> diese Exceptions einfach ignorieren
      catch (Exception lException)
      {// Exceptions, die nicht durch .Abort() des threads hervorgerufen wurden
        // After Abort the ThreadAbortException can reach this point, possibly wrapped by the
        // marshalling. GetBaseException unwraps it, so a stop requested by this grid is not shown
        // to the user as an error.
        if (!(lException.GetBaseException() is ThreadAbortException))
        {
          lParameter.UIKontext.Send(o => BehandleFehler(lException), null);
        }
      }
    }

    /// <summary>
    /// Can be called from any thread. When it is called through Send, it already runs on the UI
    /// thread, so InvokeRequired is false and no second marshalling happens.
    /// </summary>
    public void Aktualisiere(RechnungViewModel pRechnungViewModel)
    {
      if (InvokeRequired)
      {
        // Calls from other threads are redirected to the UI thread, because the binding source may
        // only be changed there.
        Invoke(new DAktualisiere(Aktualisiere), pRechnungViewModel);
        return;
      }

      // Returns quietly when the view model is no longer in the list, for example after the data
      // source was removed while the worker ran.
      int lZeilenindex = LiefereZeilenIndexZuObjekt(pRechnungViewModel);
      if (lZeilenindex == -1)
        return;

      // Refreshes only this item, which raises InitializeRow so the cell styles switch from
      // pending to normal.
      BindingSource.ResetItem(lZeilenindex);
      // Multi-line rows are resized here because the new values can change the row height.
      if (this._RowSizingAutoMaxLines > 1)
        Grid.Rows.GetRowWithListIndex(lZeilenindex, false).PerformAutoSize();
    }

    /// <summary>
    /// Clears the data rows before the base deactivation runs.
    /// </summary>
    public override void DeAktivieren()
    {
      // Events are suppressed before the data source is cleared, so removing the rows triggers no
      // handlers.
      mEreignisseUnterdrücken = true;
      EntferneDatenquelle();
      base.DeAktivieren();
    }

    /// <summary>
    /// Sets the flag that suppresses events before the base removal runs. The flag is not reset
    /// here, so it stays set after this call.
    /// </summary>
    public override void EntferneDatenquelle()
    {
      mEreignisseUnterdrücken = true;
      base.EntferneDatenquelle();
      // Setting the data source to the type keeps the column schema, so the designed layout stays
      // intact with no data.
      mBindingSourceProjekte.DataSource = typeof(RechnungViewModel);
      // Drops the grid's cell objects of the removed rows.
      mGridProjekte.Rows.DeallocateCells(true);
    }

    public override T LiefereSelektiertenEintrag<T>()
    {
      // The base is always asked for a RechnungViewModel, whatever T the caller requests.
      var lViewModel = base.LiefereSelektiertenEintrag<RechnungViewModel>();
      if (lViewModel == null)
        return null;
      // Returns the view model itself only when T is exactly RechnungViewModel. Any other T gets
      // the project, or null if the project isn't a T.
      if (typeof(T) == lViewModel.GetType())
        return lViewModel as T;
      else
        return lViewModel.Projekt as T;
    }

    /// <summary>
    /// Unlike the single-entry method, every element is the project cast to T with as. A T that the
    /// project is not yields null entries, but the count always matches the number of selected
    /// rows.
    /// </summary>
    public override List<T> LiefereSelektierteEinträge<T>()
    {
      var lViewModels = base.LiefereSelektierteEinträge<RechnungViewModel>();
      List<T> lListe = new List<T>();
      foreach(var lViewModel in lViewModels)
        lListe.Add(lViewModel.Projekt as T);
      return lListe;
    }

    /// <summary>
    /// Lets callers pass either a view model or a TProject. Any other object gives null without
    /// calling the base.
    /// </summary>
    protected override UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt)
    {
      RechnungViewModel lRechnungViewModel = pObjekt as RechnungViewModel;
      if (lRechnungViewModel == null)
      {
        TProject lProjekt = pObjekt as TProject;
        if (lProjekt == null)
          return null;

        // A TProject is matched to its row by ID. If no entry matches, null is passed on to the
        // base.
        lRechnungViewModel = LiefereEinträge<RechnungViewModel>().Find(x => x.Projekt.ID == lProjekt.ID);
      }

      return base.LiefereZeileZuObjekt(lRechnungViewModel);
    }

    /// <summary>
    /// Always true. This matches SelectTypeRow.Extended in the grid layout, which allows several
    /// rows to be selected.
    /// </summary>
    public override bool IstMehrfachSelektionMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// Assigned as the ProjektNr column's SortComparer in InitializeLayout. The grid passes it the
    /// two cells being compared, and the comparison itself comes from Vergleiche in
    /// StringNrComparer.
    /// </summary>
    private class ProjektNrComparer : StringNrComparer, IComparer
    {
      public int Compare(object x, object y)
      { 
        var lxCell = (UltraGridCell)x;
        var lyCell = (UltraGridCell)y;
        var xWert = lxCell.Row.ListObject as RechnungViewModel;
        var yWert = lyCell.Row.ListObject as RechnungViewModel;
        // Sorts by the project's number through StringNrComparer rather than by the cell text.
        // Both cells must belong to rows bound to RechnungViewModel.
        return Vergleiche(xWert.Projekt.StrProjectNo, yWert.Projekt.StrProjectNo);
      }
    }

    /// <summary>
    /// Assigned to the KundenNr column. Rows without a customer on their project cannot be compared
    /// here.
    /// </summary>
    private class KundenNrComparer : StringNrComparer, IComparer
    {
      public int Compare(object x, object y)
      {
        var lxCell = (UltraGridCell)x;
        var lyCell = (UltraGridCell)y;
        var xWert = lxCell.Row.ListObject as RechnungViewModel;
        var yWert = lyCell.Row.ListObject as RechnungViewModel;
        // Same as above, but sorts by the customer number.
        return Vergleiche(xWert.Projekt.Kunde.KundenNr, yWert.Projekt.Kunde.KundenNr);
      }
    }

    #region EventhandlingMethoden

    /// <summary>
    /// Builds the shared styles from the band's defaults as they stand when the layout initializes.
    /// SetzeDatenquelle and InitializeRow use these fields, so they stay null until this handler
    /// has run.
    /// </summary>
    private void mGridProjekte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.ProjektNr)].SortComparer = new ProjektNrComparer();
      e.Layout.Bands[0].Columns[MembersOf<RechnungViewModel>.GetName(x => x.KundenNr)].SortComparer = new KundenNrComparer();

      // The styles are cloned from the band defaults, so they inherit the grid's look and change
      // only colour and alignment.
      mZellenDarstellungNormal = e.Layout.Bands[0].Override.CellAppearance.Clone();
      mZellenDarstellungNormal.ForeColor = Color.Black;
      mZellenDarstellungNormal.TextHAlign = HAlign.Right;

      mZellenDarstellungLaufendeBerechnung = e.Layout.Bands[0].Override.CellAppearance.Clone();
      mZellenDarstellungLaufendeBerechnung.ForeColor = Color.Black;
      mZellenDarstellungLaufendeBerechnung.TextHAlign = HAlign.Right;
      // Pending values are drawn half transparent and in italics until the thread delivers them.
      mZellenDarstellungLaufendeBerechnung.BackColorAlpha = Alpha.UseAlphaLevel;
      mZellenDarstellungLaufendeBerechnung.AlphaLevel = 125;
      mZellenDarstellungLaufendeBerechnung.FontData.Italic = DefaultableBoolean.True;
      mZellenDarstellungLaufendeBerechnungHAlignLeft = mZellenDarstellungLaufendeBerechnung.Clone();
      mZellenDarstellungLaufendeBerechnungHAlignLeft.TextHAlign = HAlign.Left;

      mZellenDarstellungNormalTextHAlignLeft = mZellenDarstellungNormal.Clone();
      mZellenDarstellungNormalTextHAlignLeft.TextHAlign = HAlign.Left;
      mZellenDarstellungNormalNegativ = mZellenDarstellungNormal.Clone();
      mZellenDarstellungNormalNegativ.ForeColor = Color.Red;
      mZellenDarstellungNormalPositiv = mZellenDarstellungNormal.Clone();
      mZellenDarstellungNormalPositiv.ForeColor = Color.Green;


      mHeaderDarstellungNormal = e.Layout.Bands[0].Override.HeaderAppearance.Clone();
      mHeaderDarstellungNormal.TextHAlign = HAlign.Right;
      mHeaderDarstellungNormalHAlignLeft = mHeaderDarstellungNormal.Clone();
      mHeaderDarstellungNormalHAlignLeft.TextHAlign = HAlign.Left;
      // The pending header starts again from the band default, not from the normal header, then
      // adds a left-aligned wait image and transparency.
      mHeaderDarstellungLaufendeBerechnung = e.Layout.Bands[0].Override.HeaderAppearance.Clone();
      mHeaderDarstellungLaufendeBerechnung.TextHAlign = HAlign.Right;
      mHeaderDarstellungLaufendeBerechnung.Image = Resources.wait_16;
      mHeaderDarstellungLaufendeBerechnung.ImageHAlign = HAlign.Left;
      mHeaderDarstellungLaufendeBerechnung.ImageAlpha = Alpha.UseAlphaLevel;
      mHeaderDarstellungLaufendeBerechnung.BackColorAlpha = Alpha.UseAlphaLevel;
      mHeaderDarstellungLaufendeBerechnung.AlphaLevel = 125;
      mHeaderDarstellungLaufendeBerechnungHAlignLeft = mHeaderDarstellungLaufendeBerechnung.Clone();
      mHeaderDarstellungLaufendeBerechnungHAlignLeft.TextHAlign = HAlign.Left;
    }

    /// <summary>
    /// Runs for each row the grid initializes, including rows reset by Aktualisiere. It picks each
    /// computed cell's style from which of the view model's values are set.
    /// </summary>
    private void mGridProjekte_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // Hidden rows are skipped, and so is the time while extra attribute columns are being built.
      if (e.Row.Hidden == true)
        return;

      if (mZusätzlicheAttributSpaltenWerdenErzeugt == true)
        return;

      var lRechnungvViewModel = e.Row.ListObject as RechnungViewModel;
      if (lRechnungvViewModel == null)
        return;


      // The budget cell depends only on the flag, so a budget of 0 that was computed still shows
      // as finished.
      if (lRechnungvViewModel.ErtragBudgetBerechnet)
        e.Row.Cells["ErtragBudget"].Appearance = this.mZellenDarstellungNormal;
      else
        e.Row.Cells["ErtragBudget"].Appearance = this.mZellenDarstellungLaufendeBerechnung;


      // The difference cell has several cases. If actual and budget are done, the difference
      // decides the colour: -300 gives red, while 0 or 150 gives green. If actual is done but the
      // budget is not and the difference is null, the cell keeps whatever style it had before.
      var lIstGesetztZelle = e.Row.Cells["DifferenzBudgetErtrag_Verrechnet"];

      // A null ErtragIstWert means the after-calculation for this row hasn't run yet.
      if (lRechnungvViewModel.ErtragIstWert != null)
      {
        e.Row.Cells["ErtragIstWert"].Appearance = this.mZellenDarstellungNormal;

        if (lRechnungvViewModel.ErtragBudgetBerechnet)
          lIstGesetztZelle.Appearance = this.mZellenDarstellungNormal;
        // The difference is red when negative and green otherwise, zero included.
        if (lRechnungvViewModel.DifferenzBudgetErtrag_Verrechnet != null)
        {
          if (lRechnungvViewModel.DifferenzBudgetErtrag_Verrechnet.Value < 0)
            lIstGesetztZelle.Appearance = this.mZellenDarstellungNormalNegativ;
          else
            lIstGesetztZelle.Appearance = this.mZellenDarstellungNormalPositiv;
        }
      }
      else
      {
        e.Row.Cells["ErtragIstWert"].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        lIstGesetztZelle.Appearance = this.mZellenDarstellungLaufendeBerechnung;
      }
      
      // A null BereitsVerrechnet means the worker has not reached this row yet. The worker sets it
      // to the sum of two amounts, so it is never null afterwards.
      if (lRechnungvViewModel.BereitsVerrechnet != null)
        e.Row.Cells["BereitsVerrechnet"].Appearance = this.mZellenDarstellungNormal;
      else
        e.Row.Cells["BereitsVerrechnet"].Appearance = this.mZellenDarstellungLaufendeBerechnung;
      // The account and VAT cells keep the pending style as long as the VAT data is null or empty.
      // This also holds after the calculation has finished without any VAT data.
      if ((lRechnungvViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto != null) &&
        lRechnungvViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto.Any())
      {
        e.Row.Cells["ErtragskontenKommasepariert"].Appearance = this.mZellenDarstellungNormalTextHAlignLeft;
        e.Row.Cells["MWSTSchlüsselKommasepariert"].Appearance = this.mZellenDarstellungNormalTextHAlignLeft; 
      }
      else
      {
        e.Row.Cells["ErtragskontenKommasepariert"].Appearance = this.mZellenDarstellungLaufendeBerechnungHAlignLeft;
        e.Row.Cells["MWSTSchlüsselKommasepariert"].Appearance = this.mZellenDarstellungLaufendeBerechnungHAlignLeft;
      }


      // Fills the extra attribute columns from the project, after the cell styles are set.
      SetzeZusätzlicheAttributWerte(e.Row, lRechnungvViewModel.Projekt);
    }

    /// <summary>
    /// Clicks on data cells are handled by the base click handling.
    /// </summary>
    private void mGridProjekte_ClickCell(object sender, ClickCellEventArgs e)
    {
      // Clicks in the filter row are not passed on, so they don't count as a row action.
      if (e.Cell.Row.IsFilterRow)
        return;
      base.BehandleCellClick(sender, e);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Disposes the components container, which owns the context menu and binding source, then lets
    /// the base dispose the rest.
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
    /// Builds one band of RechnungViewModel columns, most of them hidden, and sets the grid's
    /// defaults, the context menu items and the binding source, and wires InitializeLayout,
    /// InitializeRow and ClickCell. Column keys must match the property names and the literal keys
    /// used in InitializeRow. NewColumnLoadStyle.Hide keeps columns not declared here hidden, and
    /// the type as data source matches what EntferneDatenquelle restores.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      Appearance appearance1 = new Appearance();
      UltraGridBand ultraGridBand1 = new UltraGridBand("RechnungViewModel", -1);
      UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ErstelltAm");
      UltraGridColumn ultraGridColumn2 = new UltraGridColumn("IstBestehendeRechnung");
      UltraGridColumn ultraGridColumn3 = new UltraGridColumn("RechnungWirdBearbeitet");
      UltraGridColumn ultraGridColumn4 = new UltraGridColumn("Rechnung");
      UltraGridColumn ultraGridColumn5 = new UltraGridColumn("_DatenObjektBild");
      Appearance appearance2 = new Appearance();
      UltraGridColumn ultraGridColumn6 = new UltraGridColumn("FürMahnung");
      UltraGridColumn ultraGridColumn7 = new UltraGridColumn("Mahngebühren");
      UltraGridColumn ultraGridColumn8 = new UltraGridColumn("LeistungenDatumMin");
      UltraGridColumn ultraGridColumn9 = new UltraGridColumn("LeistungenDatumMax");
      UltraGridColumn ultraGridColumn10 = new UltraGridColumn("PerDatum");
      UltraGridColumn ultraGridColumn11 = new UltraGridColumn("Projekt");
      UltraGridColumn ultraGridColumn12 = new UltraGridColumn("VorgabeErtragskontoAlsText");
      UltraGridColumn ultraGridColumn13 = new UltraGridColumn("VorgabeMehrwertsteuerAlsText");
      UltraGridColumn ultraGridColumn14 = new UltraGridColumn("ZuAbschlagVorlageAlsText");
      UltraGridColumn ultraGridColumn15 = new UltraGridColumn("MandantEinstellung");
      UltraGridColumn ultraGridColumn16 = new UltraGridColumn("MandantEinstellungAlsText");
      UltraGridColumn ultraGridColumn17 = new UltraGridColumn("BankverbindungAlsText");
      UltraGridColumn ultraGridColumn18 = new UltraGridColumn("SpracheAlsText");
      UltraGridColumn ultraGridColumn19 = new UltraGridColumn("ZurückgestellteEinträge");
      UltraGridColumn ultraGridColumn20 = new UltraGridColumn("Leistungen");
      UltraGridColumn ultraGridColumn21 = new UltraGridColumn("Zeiteinträge");
      UltraGridColumn ultraGridColumn22 = new UltraGridColumn("Speseneinträge");
      UltraGridColumn ultraGridColumn23 = new UltraGridColumn("Materialeinträge");
      UltraGridColumn ultraGridColumn24 = new UltraGridColumn("Pauschalen");
      UltraGridColumn ultraGridColumn25 = new UltraGridColumn("PauschalenInklZurückgestellten");
      UltraGridColumn ultraGridColumn26 = new UltraGridColumn("WurdeEinAutomatischerZuAbschlagGeneriert");
      UltraGridColumn ultraGridColumn27 = new UltraGridColumn("ZuAbschlägeAutomatischErstellt");
      UltraGridColumn ultraGridColumn28 = new UltraGridColumn("PauschalenOhneZuAbschläge");
      UltraGridColumn ultraGridColumn29 = new UltraGridColumn("PauschalenOhneZuAbschlägeInklZurückgestellten");
      UltraGridColumn ultraGridColumn30 = new UltraGridColumn("ZuAbschläge");
      UltraGridColumn ultraGridColumn31 = new UltraGridColumn("ZuAbschlägeInklZurückgestellten");
      UltraGridColumn ultraGridColumn32 = new UltraGridColumn("Honorare");
      UltraGridColumn ultraGridColumn33 = new UltraGridColumn("HonorareInklZurückgestellten");
      UltraGridColumn ultraGridColumn34 = new UltraGridColumn("AkontoeinträgeGuthaben");
      UltraGridColumn ultraGridColumn35 = new UltraGridColumn("AkontoeinträgeGuthabenInklZurückgestellten");
      UltraGridColumn ultraGridColumn36 = new UltraGridColumn("AkontoeinträgeSchuld");
      UltraGridColumn ultraGridColumn37 = new UltraGridColumn("AkontoeinträgeSchuldInklZurückgestellten");
      UltraGridColumn ultraGridColumn38 = new UltraGridColumn("AnzahlLeistungen");
      UltraGridColumn ultraGridColumn39 = new UltraGridColumn("SindLeistungenVorhanden");
      UltraGridColumn ultraGridColumn40 = new UltraGridColumn("ZeitErtragNetto");
      UltraGridColumn ultraGridColumn41 = new UltraGridColumn("SpesenErtragNetto");
      UltraGridColumn ultraGridColumn42 = new UltraGridColumn("MaterialErtragNetto");
      UltraGridColumn ultraGridColumn43 = new UltraGridColumn("PauschalenErtragNetto");
      UltraGridColumn ultraGridColumn44 = new UltraGridColumn("PauschalenOhneZuAbschlägeErtragNetto");
      UltraGridColumn ultraGridColumn45 = new UltraGridColumn("ZuAbschlägeErtragNetto");
      UltraGridColumn ultraGridColumn46 = new UltraGridColumn("ZuAbschlägeAutomatischGeneriertErtragNetto");
      UltraGridColumn ultraGridColumn47 = new UltraGridColumn("HonorarErtragNetto");
      UltraGridColumn ultraGridColumn48 = new UltraGridColumn("AkontoguthabenNetto");
      UltraGridColumn ultraGridColumn49 = new UltraGridColumn("AkontoschuldNetto");
      UltraGridColumn ultraGridColumn50 = new UltraGridColumn("AkontoErtragNetto");
      UltraGridColumn ultraGridColumn51 = new UltraGridColumn("TotalErtragNetto");
      Appearance appearance3 = new Appearance();
      Appearance appearance4 = new Appearance();
      UltraGridColumn ultraGridColumn52 = new UltraGridColumn("MWSTBetrag");
      UltraGridColumn ultraGridColumn53 = new UltraGridColumn("TotalErtragNettoMitAkonto");
      Appearance appearance5 = new Appearance();
      Appearance appearance6 = new Appearance();
      UltraGridColumn ultraGridColumn54 = new UltraGridColumn("TotalErtragNettoMitAkontoOhneZuAbschläge");
      UltraGridColumn ultraGridColumn55 = new UltraGridColumn("IstRundungsdifferenzVorhanden");
      UltraGridColumn ultraGridColumn56 = new UltraGridColumn("Rundungsdifferenz");
      Appearance appearance7 = new Appearance();
      Appearance appearance8 = new Appearance();
      UltraGridColumn ultraGridColumn57 = new UltraGridColumn("TotalErtragBruttoMitAkonto");
      UltraGridColumn ultraGridColumn58 = new UltraGridColumn("ID");
      UltraGridColumn ultraGridColumn59 = new UltraGridColumn("_AlsGelöschtMarkiert");
      UltraGridColumn ultraGridColumn60 = new UltraGridColumn("_IstNeu");
      UltraGridColumn ultraGridColumn61 = new UltraGridColumn("LetzteÄnderung");
      UltraGridColumn ultraGridColumn62 = new UltraGridColumn("LetzterÄnderer");
      UltraGridColumn ultraGridColumn63 = new UltraGridColumn("BenutzerHatPeriodeDefiniert");
      UltraGridColumn ultraGridColumn64 = new UltraGridColumn("MWStDaten");
      UltraGridColumn ultraGridColumn65 = new UltraGridColumn("MWStDatenGruppiertNachProzentsatzUndErtragskonto");
      UltraGridColumn ultraGridColumn66 = new UltraGridColumn("Ertragskonten");
      UltraGridColumn ultraGridColumn67 = new UltraGridColumn("ErtragswirksameBuchungenVorhanden");
      UltraGridColumn ultraGridColumn68 = new UltraGridColumn("ErtragskontenKommasepariert");
      Appearance appearance9 = new Appearance();
      Appearance appearance10 = new Appearance();
      UltraGridColumn ultraGridColumn69 = new UltraGridColumn("MWSTSchlüsselKommasepariert");
      Appearance appearance11 = new Appearance();
      Appearance appearance12 = new Appearance();
      UltraGridColumn ultraGridColumn70 = new UltraGridColumn("KundenNr");
      Appearance appearance13 = new Appearance();
      Appearance appearance14 = new Appearance();
      Appearance appearance15 = new Appearance();
      UltraGridColumn ultraGridColumn71 = new UltraGridColumn("KundenName");
      UltraGridColumn ultraGridColumn72 = new UltraGridColumn("ProjektNr");
      Appearance appearance16 = new Appearance();
      Appearance appearance17 = new Appearance();
      UltraGridColumn ultraGridColumn73 = new UltraGridColumn("ProjektName");
      UltraGridColumn ultraGridColumn74 = new UltraGridColumn("Vermittler");
      UltraGridColumn ultraGridColumn75 = new UltraGridColumn("ZeitErtragNettoNullFallsKeineEinträge");
      Appearance appearance18 = new Appearance();
      Appearance appearance19 = new Appearance();
      UltraGridColumn ultraGridColumn76 = new UltraGridColumn("SpesenErtragNettoNullFallsKeineEinträge");
      Appearance appearance20 = new Appearance();
      Appearance appearance21 = new Appearance();
      UltraGridColumn ultraGridColumn77 = new UltraGridColumn("MaterialErtragNettoNullFallsKeineEinträge");
      Appearance appearance22 = new Appearance();
      Appearance appearance23 = new Appearance();
      UltraGridColumn ultraGridColumn78 = new UltraGridColumn("PauschalenErtragNettoNullFallsKeineEinträge");
      Appearance appearance24 = new Appearance();
      Appearance appearance25 = new Appearance();
      UltraGridColumn ultraGridColumn79 = new UltraGridColumn("PauschalenOhneZuAbschlägeErtragNettoNullFallsKeineEinträge");
      Appearance appearance26 = new Appearance();
      Appearance appearance27 = new Appearance();
      UltraGridColumn ultraGridColumn80 = new UltraGridColumn("ZuAbschlägeErtragNettoNullFallsKeineEinträge");
      Appearance appearance28 = new Appearance();
      Appearance appearance29 = new Appearance();
      UltraGridColumn ultraGridColumn81 = new UltraGridColumn("HonorarErtragNettoNullFallsKeineEinträge");
      Appearance appearance30 = new Appearance();
      Appearance appearance31 = new Appearance();
      UltraGridColumn ultraGridColumn82 = new UltraGridColumn("AkontoguthabenNettoNullFallsKeineEinträge");
      Appearance appearance32 = new Appearance();
      Appearance appearance33 = new Appearance();
      UltraGridColumn ultraGridColumn83 = new UltraGridColumn("AkontoschuldNettoNullFallsKeineEinträge");
      Appearance appearance34 = new Appearance();
      Appearance appearance35 = new Appearance();
      UltraGridColumn ultraGridColumn84 = new UltraGridColumn("RechnungsdruckDefinitionAlsText");
      UltraGridColumn ultraGridColumn85 = new UltraGridColumn("ProjektLeiterKommasepariert");
      UltraGridColumn ultraGridColumn86 = new UltraGridColumn("ProjektMitgliederKommasepariert");
      UltraGridColumn ultraGridColumn87 = new UltraGridColumn("ProjekttypAlsText");
      UltraGridColumn ultraGridColumn88 = new UltraGridColumn("ProjektStatusAlsText");
      UltraGridColumn ultraGridColumn89 = new UltraGridColumn("KostenträgerAlsText");
      UltraGridColumn ultraGridColumn90 = new UltraGridColumn("ERechnungsempfänger");
      UltraGridColumn ultraGridColumn91 = new UltraGridColumn("ERechnungsdefinitionAlsText");
      UltraGridColumn ultraGridColumn92 = new UltraGridColumn("Bestelldatum");
      UltraGridColumn ultraGridColumn93 = new UltraGridColumn("Bestellnummer");
      UltraGridColumn ultraGridColumn94 = new UltraGridColumn("Zahlungskondition");
      UltraGridColumn ultraGridColumn95 = new UltraGridColumn("RundungsartAlsText");
      UltraGridColumn ultraGridColumn96 = new UltraGridColumn("Rechnungsadresse");
      UltraGridColumn ultraGridColumn97 = new UltraGridColumn("ProjektspezifischerRechnungstext");
      UltraGridColumn ultraGridColumn98 = new UltraGridColumn("ProjektNotizenTitel1");
      UltraGridColumn ultraGridColumn99 = new UltraGridColumn("ProjektNotizen1");
      UltraGridColumn ultraGridColumn100 = new UltraGridColumn("ProjektNotizenTitel2");
      UltraGridColumn ultraGridColumn101 = new UltraGridColumn("ProjektNotizen2");
      UltraGridColumn ultraGridColumn102 = new UltraGridColumn("ProjektNotizenTitel3");
      UltraGridColumn ultraGridColumn103 = new UltraGridColumn("ProjektNotizen3");
      UltraGridColumn ultraGridColumn104 = new UltraGridColumn("ProjektNotizenTitel4");
      UltraGridColumn ultraGridColumn105 = new UltraGridColumn("ProjektNotizen4");
      UltraGridColumn ultraGridColumn106 = new UltraGridColumn("ErtragBudgetBerechnet");
      UltraGridColumn ultraGridColumn107 = new UltraGridColumn("ErtragBudget");
      Appearance appearance36 = new Appearance();
      Appearance appearance37 = new Appearance();
      UltraGridColumn ultraGridColumn108 = new UltraGridColumn("ErtragIstWert");
      Appearance appearance38 = new Appearance();
      Appearance appearance39 = new Appearance();
      UltraGridColumn ultraGridColumn109 = new UltraGridColumn("AufwandIstWert");
      Appearance appearance40 = new Appearance();
      Appearance appearance41 = new Appearance();
      UltraGridColumn ultraGridColumn110 = new UltraGridColumn("BereitsVerrechnet");
      Appearance appearance42 = new Appearance();
      Appearance appearance43 = new Appearance();
      UltraGridColumn ultraGridColumn111 = new UltraGridColumn("DifferenzBudgetErtrag_Verrechnet");
      Appearance appearance44 = new Appearance();
      Appearance appearance45 = new Appearance();
      Appearance appearance46 = new Appearance();
      Appearance appearance47 = new Appearance();
      Appearance appearance48 = new Appearance();
      Appearance appearance49 = new Appearance();
      Appearance appearance50 = new Appearance();
      Appearance appearance51 = new Appearance();
      Appearance appearance52 = new Appearance();
      Appearance appearance53 = new Appearance();
      Appearance appearance54 = new Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungserstellungGrid));
      mGridProjekte = new UltraGrid();
      mContextMenuAnzeigenBearbeiten = new ContextMenuStrip(components);
      mMenuItemRechnungsvorschlag = new ToolStripMenuItem();
      toolStripSeparator3 = new ToolStripSeparator();
      mMenuItemRechnungsvorschau = new ToolStripMenuItem();
      mMenuItemRechnungErstellen = new ToolStripMenuItem();
      mMenuItemRechnungErstellenUndDrucken = new ToolStripMenuItem();
      mMenuItemRechnungErstellenKeinBetrag = new ToolStripMenuItem();
      toolStripSeparator1 = new ToolStripSeparator();
      mMenuItemEigenschaften = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      mMenuItemSelektiereAlleEinträge = new ToolStripMenuItem();
      toolStripSeparator4 = new ToolStripSeparator();
      mMenuItemZeigeDruckvorschau = new ToolStripMenuItem();
      mMenuItemDrucken = new ToolStripMenuItem();
      mBindingSourceProjekte = new BindingSource(components);
      ((ISupportInitialize)(mGridProjekte)).BeginInit();
      mContextMenuAnzeigenBearbeiten.SuspendLayout();
      ((ISupportInitialize)(mBindingSourceProjekte)).BeginInit();
      SuspendLayout();

      // 
      // mGridProjekte
      // 
      mGridProjekte.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
      mGridProjekte.DataSource = mBindingSourceProjekte;
      appearance1.BackColor = Color.WhiteSmoke;
      appearance1.BackColor2 = Color.WhiteSmoke;
      appearance1.BorderColor = Color.Gray;
      mGridProjekte.DisplayLayout.Appearance = appearance1;
      ultraGridColumn1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn2.Header.VisiblePosition = 57;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn3.Hidden = true;
      ultraGridColumn4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn4.Header.VisiblePosition = 51;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn5.CellActivation = Activation.NoEdit;
      appearance2.ImageHAlign = HAlign.Center;
      appearance2.ImageVAlign = VAlign.Middle;
      ultraGridColumn5.CellAppearance = appearance2;
      ultraGridColumn5.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn5, "ultraGridColumn3");
      ultraGridColumn5.FilterClearButtonVisible = DefaultableBoolean.False;
      ultraGridColumn5.FilterOperandStyle = FilterOperandStyle.None;
      ultraGridColumn5.FilterOperatorDropDownItems = FilterOperatorDropDownItems.None;
      ultraGridColumn5.FilterOperatorLocation = FilterOperatorLocation.Hidden;
      ultraGridColumn5.Header.Caption = resources.GetString("resource.Caption");
      ultraGridColumn5.Header.VisiblePosition = 1;
      ultraGridColumn5.LockedWidth = true;
      ultraGridColumn5.MaxWidth = 20;
      ultraGridColumn5.MinWidth = 20;
      ultraGridColumn5.SortIndicator = SortIndicator.Disabled;
      ultraGridColumn5.Width = 20;
      ultraGridColumn5.ForceApplyResources = "";
      ultraGridColumn6.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn6.Header.VisiblePosition = 54;
      ultraGridColumn6.Hidden = true;
      ultraGridColumn7.Header.VisiblePosition = 6;
      ultraGridColumn7.Hidden = true;
      ultraGridColumn8.CellActivation = Activation.NoEdit;
      ultraGridColumn8.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn8.Header.Caption = resources.GetString("resource.Caption1");
      ultraGridColumn8.Header.VisiblePosition = 9;
      ultraGridColumn8.Hidden = true;
      ultraGridColumn9.CellActivation = Activation.NoEdit;
      ultraGridColumn9.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption2");
      ultraGridColumn9.Header.VisiblePosition = 10;
      ultraGridColumn9.Hidden = true;
      ultraGridColumn10.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn10.Header.VisiblePosition = 52;
      ultraGridColumn10.Hidden = true;
      ultraGridColumn11.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn11.Header.VisiblePosition = 53;
      ultraGridColumn11.Hidden = true;
      resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn8.Header");
      ultraGridColumn11.ForceApplyResources = "Header";
      ultraGridColumn12.CellActivation = Activation.NoEdit;
      ultraGridColumn12.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn12.CellDisplayStyle = CellDisplayStyle.PlainText;
      resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn102.Header");
      ultraGridColumn12.Header.VisiblePosition = 11;
      ultraGridColumn12.Hidden = true;
      ultraGridColumn12.ForceApplyResources = "Header";
      ultraGridColumn13.CellActivation = Activation.NoEdit;
      ultraGridColumn13.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn13.CellDisplayStyle = CellDisplayStyle.PlainText;
      resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn103.Header");
      ultraGridColumn13.Header.VisiblePosition = 15;
      ultraGridColumn13.Hidden = true;
      ultraGridColumn13.ForceApplyResources = "Header";
      ultraGridColumn14.CellActivation = Activation.NoEdit;
      ultraGridColumn14.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn14.CellDisplayStyle = CellDisplayStyle.PlainText;
      resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn107.Header");
      ultraGridColumn14.Header.VisiblePosition = 13;
      ultraGridColumn14.Hidden = true;
      ultraGridColumn14.ForceApplyResources = "Header";
      ultraGridColumn15.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn15.Header.VisiblePosition = 72;
      ultraGridColumn15.Hidden = true;
      ultraGridColumn16.CellActivation = Activation.NoEdit;
      ultraGridColumn16.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn16.Header.Caption = resources.GetString("resource.Caption3");
      ultraGridColumn16.Header.VisiblePosition = 3;
      ultraGridColumn16.Hidden = true;
      ultraGridColumn17.CellActivation = Activation.NoEdit;
      ultraGridColumn17.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn97.Header");
      ultraGridColumn17.Header.VisiblePosition = 73;
      ultraGridColumn17.Hidden = true;
      ultraGridColumn17.ForceApplyResources = "Header";
      ultraGridColumn18.CellActivation = Activation.NoEdit;
      ultraGridColumn18.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn98.Header");
      ultraGridColumn18.Header.VisiblePosition = 74;
      ultraGridColumn18.Hidden = true;
      ultraGridColumn18.ForceApplyResources = "Header";
      ultraGridColumn19.Header.VisiblePosition = 102;
      ultraGridColumn19.Hidden = true;
      ultraGridColumn20.Header.VisiblePosition = 103;
      ultraGridColumn20.Hidden = true;
      ultraGridColumn21.Header.VisiblePosition = 104;
      ultraGridColumn21.Hidden = true;
      ultraGridColumn22.Header.VisiblePosition = 105;
      ultraGridColumn22.Hidden = true;
      ultraGridColumn23.Header.VisiblePosition = 106;
      ultraGridColumn23.Hidden = true;
      ultraGridColumn24.Header.VisiblePosition = 107;
      ultraGridColumn24.Hidden = true;
      ultraGridColumn25.Header.VisiblePosition = 96;
      ultraGridColumn25.Hidden = true;
      ultraGridColumn26.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn26.Header.VisiblePosition = 25;
      ultraGridColumn26.Hidden = true;
      ultraGridColumn27.Header.VisiblePosition = 90;
      ultraGridColumn27.Hidden = true;
      ultraGridColumn28.Header.VisiblePosition = 92;
      ultraGridColumn28.Hidden = true;
      ultraGridColumn29.Header.VisiblePosition = 93;
      ultraGridColumn29.Hidden = true;
      ultraGridColumn30.Header.VisiblePosition = 94;
      ultraGridColumn30.Hidden = true;
      ultraGridColumn31.Header.VisiblePosition = 95;
      ultraGridColumn31.Hidden = true;
      ultraGridColumn32.Header.VisiblePosition = 108;
      ultraGridColumn32.Hidden = true;
      ultraGridColumn33.Header.VisiblePosition = 97;
      ultraGridColumn33.Hidden = true;
      ultraGridColumn34.Header.VisiblePosition = 109;
      ultraGridColumn34.Hidden = true;
      ultraGridColumn35.Header.VisiblePosition = 98;
      ultraGridColumn35.Hidden = true;
      ultraGridColumn36.Header.VisiblePosition = 110;
      ultraGridColumn36.Hidden = true;
      ultraGridColumn37.Header.VisiblePosition = 99;
      ultraGridColumn37.Hidden = true;
      ultraGridColumn38.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn38.Header.VisiblePosition = 55;
      ultraGridColumn38.Hidden = true;
      ultraGridColumn39.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn39.Header.VisiblePosition = 38;
      ultraGridColumn39.Hidden = true;
      ultraGridColumn40.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn40.Header.VisiblePosition = 33;
      ultraGridColumn40.Hidden = true;
      ultraGridColumn40.Width = 81;
      ultraGridColumn41.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn41.Header.VisiblePosition = 34;
      ultraGridColumn41.Hidden = true;
      ultraGridColumn42.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn42.Header.VisiblePosition = 35;
      ultraGridColumn42.Hidden = true;
      ultraGridColumn43.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn43.Header.VisiblePosition = 36;
      ultraGridColumn43.Hidden = true;
      ultraGridColumn44.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn44.Header.VisiblePosition = 44;
      ultraGridColumn44.Hidden = true;
      ultraGridColumn45.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn45.Header.VisiblePosition = 46;
      ultraGridColumn45.Hidden = true;
      ultraGridColumn46.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn46.Header.VisiblePosition = 47;
      ultraGridColumn46.Hidden = true;
      ultraGridColumn47.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn47.Header.VisiblePosition = 37;
      ultraGridColumn47.Hidden = true;
      ultraGridColumn48.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn48.Header.VisiblePosition = 39;
      ultraGridColumn48.Hidden = true;
      ultraGridColumn49.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn49.Header.VisiblePosition = 40;
      ultraGridColumn49.Hidden = true;
      ultraGridColumn50.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn50.Header.VisiblePosition = 43;
      ultraGridColumn50.Hidden = true;
      ultraGridColumn51.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance3, "appearance3");
      ultraGridColumn51.CellAppearance = appearance3;
      ultraGridColumn51.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn51, "ultraGridColumn39");
      resources.ApplyResources(appearance4, "appearance4");
      ultraGridColumn51.Header.Appearance = appearance4;
      ultraGridColumn51.Header.Caption = resources.GetString("resource.Caption4");
      ultraGridColumn51.Header.VisiblePosition = 21;
      ultraGridColumn51.ForceApplyResources = "";
      ultraGridColumn52.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn52.Header.VisiblePosition = 48;
      ultraGridColumn52.Hidden = true;
      ultraGridColumn53.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance5, "appearance5");
      ultraGridColumn53.CellAppearance = appearance5;
      ultraGridColumn53.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn53.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn53, "ultraGridColumn41");
      resources.ApplyResources(appearance6, "appearance6");
      ultraGridColumn53.Header.Appearance = appearance6;
      ultraGridColumn53.Header.Caption = resources.GetString("resource.Caption5");
      ultraGridColumn53.Header.VisiblePosition = 22;
      ultraGridColumn53.Hidden = true;
      ultraGridColumn53.ForceApplyResources = "";
      ultraGridColumn54.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn54.Header.VisiblePosition = 60;
      ultraGridColumn54.Hidden = true;
      ultraGridColumn55.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn55.CellDisplayStyle = CellDisplayStyle.FormattedText;
      ultraGridColumn55.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn55.Header.VisiblePosition = 56;
      ultraGridColumn55.Hidden = true;
      ultraGridColumn56.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance7, "appearance7");
      ultraGridColumn56.CellAppearance = appearance7;
      ultraGridColumn56.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      resources.ApplyResources(ultraGridColumn56, "ultraGridColumn101");
      resources.ApplyResources(appearance8, "appearance8");
      ultraGridColumn56.Header.Appearance = appearance8;
      ultraGridColumn56.Header.VisiblePosition = 58;
      ultraGridColumn56.Hidden = true;
      resources.ApplyResources(ultraGridColumn56.Header, "ultraGridColumn101.Header");
      ultraGridColumn56.ForceApplyResources = "|Header";
      ultraGridColumn57.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn57.Header.VisiblePosition = 49;
      ultraGridColumn57.Hidden = true;
      ultraGridColumn58.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn58.Header.VisiblePosition = 41;
      ultraGridColumn58.Hidden = true;
      ultraGridColumn59.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn59.Header.VisiblePosition = 42;
      ultraGridColumn59.Hidden = true;
      ultraGridColumn60.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn60.Header.VisiblePosition = 59;
      ultraGridColumn60.Hidden = true;
      ultraGridColumn61.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn61.Header.VisiblePosition = 45;
      ultraGridColumn61.Hidden = true;
      ultraGridColumn62.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn62.Header.VisiblePosition = 61;
      ultraGridColumn62.Hidden = true;
      ultraGridColumn63.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn63.Header.VisiblePosition = 50;
      ultraGridColumn63.Hidden = true;
      ultraGridColumn64.Header.VisiblePosition = 100;
      ultraGridColumn64.Hidden = true;
      ultraGridColumn65.Header.VisiblePosition = 101;
      ultraGridColumn65.Hidden = true;
      ultraGridColumn66.Header.VisiblePosition = 91;
      ultraGridColumn66.Hidden = true;
      ultraGridColumn67.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn67.Header.VisiblePosition = 65;
      ultraGridColumn67.Hidden = true;
      ultraGridColumn68.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance9, "appearance9");
      ultraGridColumn68.CellAppearance = appearance9;
      ultraGridColumn68.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn68, "ultraGridColumn105");
      resources.ApplyResources(appearance10, "appearance10");
      ultraGridColumn68.Header.Appearance = appearance10;
      resources.ApplyResources(ultraGridColumn68.Header, "ultraGridColumn105.Header");
      ultraGridColumn68.Header.VisiblePosition = 12;
      ultraGridColumn68.Hidden = true;
      ultraGridColumn68.ForceApplyResources = "|Header";
      ultraGridColumn69.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance11, "appearance11");
      ultraGridColumn69.CellAppearance = appearance11;
      ultraGridColumn69.CellClickAction = CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn69, "ultraGridColumn106");
      resources.ApplyResources(appearance12, "appearance12");
      ultraGridColumn69.Header.Appearance = appearance12;
      resources.ApplyResources(ultraGridColumn69.Header, "ultraGridColumn106.Header");
      ultraGridColumn69.Header.VisiblePosition = 16;
      ultraGridColumn69.Hidden = true;
      ultraGridColumn69.ForceApplyResources = "|Header";
      ultraGridColumn70.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance13, "appearance13");
      ultraGridColumn70.CellAppearance = appearance13;
      ultraGridColumn70.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn70.CellDisplayStyle = CellDisplayStyle.PlainText;
      resources.ApplyResources(appearance14, "appearance14");
      ultraGridColumn70.FilterCellAppearance = appearance14;
      resources.ApplyResources(appearance15, "appearance15");
      ultraGridColumn70.Header.Appearance = appearance15;
      ultraGridColumn70.Header.Caption = resources.GetString("resource.Caption6");
      ultraGridColumn70.Header.VisiblePosition = 4;
      ultraGridColumn70.Width = 67;
      ultraGridColumn71.CellActivation = Activation.NoEdit;
      ultraGridColumn71.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn71.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn71.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn71.Header.Caption = resources.GetString("resource.Caption7");
      ultraGridColumn71.Header.VisiblePosition = 5;
      ultraGridColumn71.Width = 119;
      ultraGridColumn72.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance16, "appearance16");
      ultraGridColumn72.CellAppearance = appearance16;
      ultraGridColumn72.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn72.CellDisplayStyle = CellDisplayStyle.PlainText;
      resources.ApplyResources(appearance17, "appearance17");
      ultraGridColumn72.Header.Appearance = appearance17;
      ultraGridColumn72.Header.Caption = resources.GetString("resource.Caption8");
      ultraGridColumn72.Header.VisiblePosition = 7;
      ultraGridColumn72.Width = 78;
      ultraGridColumn73.CellActivation = Activation.NoEdit;
      ultraGridColumn73.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn73.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn73.Header.Caption = resources.GetString("resource.Caption9");
      ultraGridColumn73.Header.VisiblePosition = 8;
      ultraGridColumn73.Width = 133;
      ultraGridColumn74.CellActivation = Activation.NoEdit;
      ultraGridColumn74.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn74.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn74.Header.VisiblePosition = 67;
      ultraGridColumn74.Hidden = true;
      resources.ApplyResources(ultraGridColumn74.Header, "ultraGridColumn56.Header");
      ultraGridColumn74.ForceApplyResources = "Header";
      ultraGridColumn75.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance18, "appearance18");
      ultraGridColumn75.CellAppearance = appearance18;
      ultraGridColumn75.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn75.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn75, "ultraGridColumn57");
      resources.ApplyResources(appearance19, "appearance19");
      ultraGridColumn75.Header.Appearance = appearance19;
      ultraGridColumn75.Header.Caption = resources.GetString("resource.Caption10");
      ultraGridColumn75.Header.VisiblePosition = 23;
      ultraGridColumn75.Width = 81;
      ultraGridColumn75.ForceApplyResources = "";
      ultraGridColumn76.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance20, "appearance20");
      ultraGridColumn76.CellAppearance = appearance20;
      ultraGridColumn76.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn76.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn76, "ultraGridColumn58");
      resources.ApplyResources(appearance21, "appearance21");
      ultraGridColumn76.Header.Appearance = appearance21;
      ultraGridColumn76.Header.Caption = resources.GetString("resource.Caption11");
      ultraGridColumn76.Header.VisiblePosition = 24;
      ultraGridColumn76.Width = 81;
      ultraGridColumn76.ForceApplyResources = "";
      ultraGridColumn77.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance22, "appearance22");
      ultraGridColumn77.CellAppearance = appearance22;
      ultraGridColumn77.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn77.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn77, "ultraGridColumn59");
      resources.ApplyResources(appearance23, "appearance23");
      ultraGridColumn77.Header.Appearance = appearance23;
      ultraGridColumn77.Header.Caption = resources.GetString("resource.Caption12");
      ultraGridColumn77.Header.VisiblePosition = 26;
      ultraGridColumn77.Width = 81;
      ultraGridColumn77.ForceApplyResources = "";
      ultraGridColumn78.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance24, "appearance24");
      ultraGridColumn78.CellAppearance = appearance24;
      ultraGridColumn78.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn78.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn78, "ultraGridColumn60");
      resources.ApplyResources(appearance25, "appearance25");
      ultraGridColumn78.Header.Appearance = appearance25;
      ultraGridColumn78.Header.Caption = resources.GetString("resource.Caption13");
      ultraGridColumn78.Header.VisiblePosition = 27;
      ultraGridColumn78.Width = 81;
      ultraGridColumn78.ForceApplyResources = "";
      ultraGridColumn79.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance26, "appearance26");
      ultraGridColumn79.CellAppearance = appearance26;
      ultraGridColumn79.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn79.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn79, "ultraGridColumn61");
      resources.ApplyResources(appearance27, "appearance27");
      ultraGridColumn79.Header.Appearance = appearance27;
      ultraGridColumn79.Header.Caption = resources.GetString("resource.Caption14");
      ultraGridColumn79.Header.VisiblePosition = 28;
      ultraGridColumn79.Hidden = true;
      ultraGridColumn79.Width = 81;
      ultraGridColumn79.ForceApplyResources = "";
      ultraGridColumn80.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance28, "appearance28");
      ultraGridColumn80.CellAppearance = appearance28;
      ultraGridColumn80.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn80.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn80, "ultraGridColumn62");
      resources.ApplyResources(appearance29, "appearance29");
      ultraGridColumn80.Header.Appearance = appearance29;
      ultraGridColumn80.Header.Caption = resources.GetString("resource.Caption15");
      ultraGridColumn80.Header.VisiblePosition = 30;
      ultraGridColumn80.Hidden = true;
      ultraGridColumn80.Width = 81;
      ultraGridColumn80.ForceApplyResources = "";
      ultraGridColumn81.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance30, "appearance30");
      ultraGridColumn81.CellAppearance = appearance30;
      ultraGridColumn81.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn81.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn81, "ultraGridColumn63");
      resources.ApplyResources(appearance31, "appearance31");
      ultraGridColumn81.Header.Appearance = appearance31;
      ultraGridColumn81.Header.Caption = resources.GetString("resource.Caption16");
      ultraGridColumn81.Header.VisiblePosition = 29;
      ultraGridColumn81.Width = 81;
      ultraGridColumn81.ForceApplyResources = "";
      ultraGridColumn82.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance32, "appearance32");
      ultraGridColumn82.CellAppearance = appearance32;
      ultraGridColumn82.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn82.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn82, "ultraGridColumn64");
      resources.ApplyResources(appearance33, "appearance33");
      ultraGridColumn82.Header.Appearance = appearance33;
      ultraGridColumn82.Header.Caption = resources.GetString("resource.Caption17");
      ultraGridColumn82.Header.VisiblePosition = 31;
      ultraGridColumn82.ForceApplyResources = "";
      ultraGridColumn83.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance34, "appearance34");
      ultraGridColumn83.CellAppearance = appearance34;
      ultraGridColumn83.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn83.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn83, "ultraGridColumn65");
      resources.ApplyResources(appearance35, "appearance35");
      ultraGridColumn83.Header.Appearance = appearance35;
      ultraGridColumn83.Header.Caption = resources.GetString("resource.Caption18");
      ultraGridColumn83.Header.VisiblePosition = 32;
      ultraGridColumn83.ForceApplyResources = "";
      ultraGridColumn84.CellActivation = Activation.NoEdit;
      ultraGridColumn84.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn84.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn84.Header.Caption = resources.GetString("resource.Caption19");
      ultraGridColumn84.Header.VisiblePosition = 68;
      ultraGridColumn84.Hidden = true;
      ultraGridColumn85.CellActivation = Activation.NoEdit;
      ultraGridColumn85.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn85.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn85.Header.Caption = resources.GetString("resource.Caption20");
      ultraGridColumn85.Header.VisiblePosition = 62;
      ultraGridColumn85.Hidden = true;
      ultraGridColumn86.CellActivation = Activation.NoEdit;
      ultraGridColumn86.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn86.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn86.Header.Caption = resources.GetString("resource.Caption21");
      ultraGridColumn86.Header.VisiblePosition = 63;
      ultraGridColumn86.Hidden = true;
      ultraGridColumn87.CellActivation = Activation.NoEdit;
      ultraGridColumn87.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn87.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn87.Header.Caption = resources.GetString("resource.Caption22");
      ultraGridColumn87.Header.VisiblePosition = 64;
      ultraGridColumn87.Hidden = true;
      ultraGridColumn88.CellActivation = Activation.NoEdit;
      ultraGridColumn88.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn88.CellDisplayStyle = CellDisplayStyle.PlainText;
      resources.ApplyResources(ultraGridColumn88.Header, "ultraGridColumn92.Header");
      ultraGridColumn88.Header.VisiblePosition = 86;
      ultraGridColumn88.Hidden = true;
      ultraGridColumn88.ForceApplyResources = "Header";
      ultraGridColumn89.CellActivation = Activation.NoEdit;
      ultraGridColumn89.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn89.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn89.Header.Caption = resources.GetString("resource.Caption23");
      ultraGridColumn89.Header.VisiblePosition = 66;
      ultraGridColumn89.Hidden = true;
      ultraGridColumn90.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn90.Header.VisiblePosition = 88;
      ultraGridColumn90.Hidden = true;
      ultraGridColumn91.CellActivation = Activation.NoEdit;
      ultraGridColumn91.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn91.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn91.Header.Caption = resources.GetString("resource.Caption24");
      ultraGridColumn91.Header.VisiblePosition = 82;
      ultraGridColumn91.Hidden = true;
      ultraGridColumn92.CellActivation = Activation.NoEdit;
      ultraGridColumn92.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn92.Header.VisiblePosition = 83;
      ultraGridColumn92.Hidden = true;
      resources.ApplyResources(ultraGridColumn92.Header, "ultraGridColumn72.Header");
      ultraGridColumn92.ForceApplyResources = "Header";
      ultraGridColumn93.CellActivation = Activation.NoEdit;
      ultraGridColumn93.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn93.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn93.Header.VisiblePosition = 85;
      ultraGridColumn93.Hidden = true;
      resources.ApplyResources(ultraGridColumn93.Header, "ultraGridColumn73.Header");
      ultraGridColumn93.ForceApplyResources = "Header";
      ultraGridColumn94.CellActivation = Activation.NoEdit;
      ultraGridColumn94.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn94.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn94.Header.VisiblePosition = 69;
      ultraGridColumn94.Hidden = true;
      resources.ApplyResources(ultraGridColumn94.Header, "ultraGridColumn74.Header");
      ultraGridColumn94.ForceApplyResources = "Header";
      ultraGridColumn95.CellActivation = Activation.NoEdit;
      ultraGridColumn95.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn95.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn95.Header.Caption = resources.GetString("resource.Caption25");
      ultraGridColumn95.Header.VisiblePosition = 70;
      ultraGridColumn95.Hidden = true;
      ultraGridColumn96.CellActivation = Activation.NoEdit;
      ultraGridColumn96.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn96.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn96.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn96.Header.VisiblePosition = 71;
      ultraGridColumn96.Hidden = true;
      resources.ApplyResources(ultraGridColumn96.Header, "ultraGridColumn76.Header");
      ultraGridColumn96.ForceApplyResources = "Header";
      ultraGridColumn97.CellActivation = Activation.NoEdit;
      ultraGridColumn97.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn97.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn97.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn97.Header.Caption = resources.GetString("resource.Caption26");
      ultraGridColumn97.Header.VisiblePosition = 75;
      ultraGridColumn97.Hidden = true;
      ultraGridColumn98.CellActivation = Activation.NoEdit;
      ultraGridColumn98.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn98.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn98.Header.Caption = resources.GetString("resource.Caption27");
      ultraGridColumn98.Header.VisiblePosition = 76;
      ultraGridColumn98.Hidden = true;
      ultraGridColumn99.CellActivation = Activation.NoEdit;
      ultraGridColumn99.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn99.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn99.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn99.Header.Caption = resources.GetString("resource.Caption28");
      ultraGridColumn99.Header.VisiblePosition = 77;
      ultraGridColumn99.Hidden = true;
      ultraGridColumn100.CellActivation = Activation.NoEdit;
      ultraGridColumn100.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn100.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn100.Header.Caption = resources.GetString("resource.Caption29");
      ultraGridColumn100.Header.VisiblePosition = 78;
      ultraGridColumn100.Hidden = true;
      ultraGridColumn101.CellActivation = Activation.NoEdit;
      ultraGridColumn101.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn101.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn101.Header.Caption = resources.GetString("resource.Caption30");
      ultraGridColumn101.Header.VisiblePosition = 79;
      ultraGridColumn101.Hidden = true;
      ultraGridColumn102.Header.Caption = resources.GetString("resource.Caption31");
      ultraGridColumn102.Header.VisiblePosition = 80;
      ultraGridColumn102.Hidden = true;
      ultraGridColumn103.CellActivation = Activation.NoEdit;
      ultraGridColumn103.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn103.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn103.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn103.Header.Caption = resources.GetString("resource.Caption32");
      ultraGridColumn103.Header.VisiblePosition = 81;
      ultraGridColumn103.Hidden = true;
      ultraGridColumn104.CellActivation = Activation.NoEdit;
      ultraGridColumn104.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn104.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn104.Header.Caption = resources.GetString("resource.Caption33");
      ultraGridColumn104.Header.VisiblePosition = 84;
      ultraGridColumn104.Hidden = true;
      ultraGridColumn105.CellActivation = Activation.NoEdit;
      ultraGridColumn105.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn105.CellDisplayStyle = CellDisplayStyle.PlainText;
      ultraGridColumn105.CellMultiLine = DefaultableBoolean.True;
      ultraGridColumn105.Header.Caption = resources.GetString("resource.Caption34");
      ultraGridColumn105.Header.VisiblePosition = 87;
      ultraGridColumn105.Hidden = true;
      ultraGridColumn106.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
      ultraGridColumn106.Header.VisiblePosition = 89;
      ultraGridColumn106.Hidden = true;
      resources.ApplyResources(ultraGridColumn106, "ultraGridColumn86");
      ultraGridColumn106.ForceApplyResources = "";
      ultraGridColumn107.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance36, "appearance36");
      ultraGridColumn107.CellAppearance = appearance36;
      ultraGridColumn107.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn107.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn107, "ultraGridColumn87");
      resources.ApplyResources(appearance37, "appearance37");
      ultraGridColumn107.Header.Appearance = appearance37;
      ultraGridColumn107.Header.Caption = resources.GetString("resource.Caption35");
      ultraGridColumn107.Header.VisiblePosition = 14;
      ultraGridColumn107.Hidden = true;
      ultraGridColumn107.ForceApplyResources = "";
      ultraGridColumn108.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance38, "appearance38");
      ultraGridColumn108.CellAppearance = appearance38;
      ultraGridColumn108.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn108.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn108, "ultraGridColumn88");
      resources.ApplyResources(appearance39, "appearance39");
      ultraGridColumn108.Header.Appearance = appearance39;
      ultraGridColumn108.Header.Caption = resources.GetString("resource.Caption36");
      ultraGridColumn108.Header.VisiblePosition = 17;
      ultraGridColumn108.Hidden = true;
      ultraGridColumn108.ForceApplyResources = "";
      ultraGridColumn109.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance40, "appearance40");
      ultraGridColumn109.CellAppearance = appearance40;
      ultraGridColumn109.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn109.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn109, "ultraGridColumn89");
      resources.ApplyResources(appearance41, "appearance41");
      ultraGridColumn109.Header.Appearance = appearance41;
      ultraGridColumn109.Header.Caption = resources.GetString("resource.Caption37");
      ultraGridColumn109.Header.VisiblePosition = 18;
      ultraGridColumn109.Hidden = true;
      ultraGridColumn109.ForceApplyResources = "";
      ultraGridColumn110.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance42, "appearance42");
      ultraGridColumn110.CellAppearance = appearance42;
      ultraGridColumn110.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn110.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn110, "ultraGridColumn90");
      resources.ApplyResources(appearance43, "appearance43");
      ultraGridColumn110.Header.Appearance = appearance43;
      ultraGridColumn110.Header.Caption = resources.GetString("resource.Caption38");
      ultraGridColumn110.Header.VisiblePosition = 19;
      ultraGridColumn110.Hidden = true;
      ultraGridColumn110.ForceApplyResources = "";
      ultraGridColumn111.CellActivation = Activation.NoEdit;
      resources.ApplyResources(appearance44, "appearance44");
      ultraGridColumn111.CellAppearance = appearance44;
      ultraGridColumn111.CellClickAction = CellClickAction.RowSelect;
      ultraGridColumn111.CellDisplayStyle = CellDisplayStyle.FormattedText;
      resources.ApplyResources(ultraGridColumn111, "ultraGridColumn91");
      resources.ApplyResources(appearance45, "appearance45");
      ultraGridColumn111.Header.Appearance = appearance45;
      ultraGridColumn111.Header.Caption = resources.GetString("resource.Caption39");
      ultraGridColumn111.Header.VisiblePosition = 20;
      ultraGridColumn111.Hidden = true;
      ultraGridColumn111.ForceApplyResources = "";
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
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
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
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
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111});
      ultraGridBand1.Expandable = false;
      appearance46.BackGradientStyle = GradientStyle.None;
      appearance46.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
      appearance46.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints");
      appearance46.Image = "ThumbnailLoadingHS.png";
      ultraGridBand1.Header.Appearance = appearance46;
      ultraGridBand1.Header.Caption = resources.GetString("resource.Caption40");
      mGridProjekte.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      mGridProjekte.DisplayLayout.InterBandSpacing = 10;
      mGridProjekte.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
      mGridProjekte.DisplayLayout.MaxBandDepth = 1;
      mGridProjekte.DisplayLayout.MaxColScrollRegions = 1;
      mGridProjekte.DisplayLayout.MaxRowScrollRegions = 1;
      mGridProjekte.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
      mGridProjekte.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
      appearance47.BackColor = Color.DarkGray;
      mGridProjekte.DisplayLayout.Override.AddRowAppearance = appearance47;
      mGridProjekte.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      mGridProjekte.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      mGridProjekte.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      mGridProjekte.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
      mGridProjekte.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
      appearance48.BackColor = Color.Transparent;
      mGridProjekte.DisplayLayout.Override.CardAreaAppearance = appearance48;
      mGridProjekte.DisplayLayout.Override.CellDisplayStyle = CellDisplayStyle.FormattedText;
      appearance49.BackColor = Color.WhiteSmoke;
      mGridProjekte.DisplayLayout.Override.EditCellAppearance = appearance49;
      mGridProjekte.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
      mGridProjekte.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
      mGridProjekte.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
      mGridProjekte.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
      mGridProjekte.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
      appearance50.BackColor = Color.White;
      appearance50.BackColor2 = Color.FromArgb(168, 167, 191);
      appearance50.BackGradientAlignment = GradientAlignment.Element;
      appearance50.BackGradientStyle = GradientStyle.Vertical;
      mGridProjekte.DisplayLayout.Override.FilterRowAppearance = appearance50;
      mGridProjekte.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      appearance51.BackColor = Color.WhiteSmoke;
      appearance51.BackColor2 = Color.LightGray;
      appearance51.BackGradientAlignment = GradientAlignment.Element;
      appearance51.BackGradientStyle = GradientStyle.Vertical;
      appearance51.ForeColor = Color.Black;
      resources.ApplyResources(appearance51, "appearance51");
      appearance51.ThemedElementAlpha = Alpha.Transparent;
      mGridProjekte.DisplayLayout.Override.HeaderAppearance = appearance51;
      mGridProjekte.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      appearance52.BackColor = Color.WhiteSmoke;
      mGridProjekte.DisplayLayout.Override.RowAppearance = appearance52;
      appearance53.BackColor = Color.WhiteSmoke;
      mGridProjekte.DisplayLayout.Override.RowSelectorAppearance = appearance53;
      mGridProjekte.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
      mGridProjekte.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
      mGridProjekte.DisplayLayout.Override.RowSelectorWidth = 12;
      mGridProjekte.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
      appearance54.BackColor = Color.LightGray;
      appearance54.ForeColor = Color.Black;
      mGridProjekte.DisplayLayout.Override.SelectedRowAppearance = appearance54;
      mGridProjekte.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
      mGridProjekte.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
      mGridProjekte.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
      mGridProjekte.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
      mGridProjekte.DisplayLayout.RowConnectorColor = Color.White;
      mGridProjekte.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
      mGridProjekte.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      mGridProjekte.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      mGridProjekte.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      resources.ApplyResources(mGridProjekte, "mGridProjekte");
      mGridProjekte.Name = "mGridProjekte";
      mGridProjekte.InitializeLayout += mGridProjekte_InitializeLayout;
      mGridProjekte.InitializeRow += mGridProjekte_InitializeRow;
      mGridProjekte.ClickCell += mGridProjekte_ClickCell;
      // 
      // mContextMenuAnzeigenBearbeiten
      // 
      mContextMenuAnzeigenBearbeiten.Items.AddRange(new ToolStripItem[] {
            mMenuItemRechnungsvorschlag,
            toolStripSeparator3,
            mMenuItemRechnungsvorschau,
            mMenuItemRechnungErstellen,
            mMenuItemRechnungErstellenUndDrucken,
            mMenuItemRechnungErstellenKeinBetrag,
            toolStripSeparator1,
            mMenuItemEigenschaften,
            toolStripSeparator2,
            mMenuItemSelektiereAlleEinträge,
            toolStripSeparator4,
            mMenuItemZeigeDruckvorschau,
            mMenuItemDrucken});
      mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
      resources.ApplyResources(mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
      // 
      // mMenuItemRechnungsvorschlag
      // 
      resources.ApplyResources(mMenuItemRechnungsvorschlag, "mMenuItemRechnungsvorschlag");
      mMenuItemRechnungsvorschlag.Name = "mMenuItemRechnungsvorschlag";
      // 
      // toolStripSeparator3
      // 
      toolStripSeparator3.Name = "toolStripSeparator3";
      resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
      // 
      // mMenuItemRechnungsvorschau
      // 
      resources.ApplyResources(mMenuItemRechnungsvorschau, "mMenuItemRechnungsvorschau");
      mMenuItemRechnungsvorschau.Name = "mMenuItemRechnungsvorschau";
      // 
      // mMenuItemRechnungErstellen
      // 
      resources.ApplyResources(mMenuItemRechnungErstellen, "mMenuItemRechnungErstellen");
      mMenuItemRechnungErstellen.Name = "mMenuItemRechnungErstellen";
      // 
      // mMenuItemRechnungErstellenUndDrucken
      // 
      resources.ApplyResources(mMenuItemRechnungErstellenUndDrucken, "mMenuItemRechnungErstellenUndDrucken");
      mMenuItemRechnungErstellenUndDrucken.Name = "mMenuItemRechnungErstellenUndDrucken";
      // 
      // mMenuItemRechnungErstellenKeinBetrag
      // 
      resources.ApplyResources(mMenuItemRechnungErstellenKeinBetrag, "mMenuItemRechnungErstellenKeinBetrag");
      mMenuItemRechnungErstellenKeinBetrag.Name = "mMenuItemRechnungErstellenKeinBetrag";
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
      // 
      // mMenuItemEigenschaften
      // 
      resources.ApplyResources(mMenuItemEigenschaften, "mMenuItemEigenschaften");
      mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      // 
      // mMenuItemSelektiereAlleEinträge
      // 
      resources.ApplyResources(mMenuItemSelektiereAlleEinträge, "mMenuItemSelektiereAlleEinträge");
      mMenuItemSelektiereAlleEinträge.Name = "mMenuItemSelektiereAlleEinträge";
      // 
      // toolStripSeparator4
      // 
      toolStripSeparator4.Name = "toolStripSeparator4";
      resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
      // 
      // mMenuItemZeigeDruckvorschau
      // 
      resources.ApplyResources(mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
      mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
      // 
      // mMenuItemDrucken
      // 
      resources.ApplyResources(mMenuItemDrucken, "mMenuItemDrucken");
      mMenuItemDrucken.Name = "mMenuItemDrucken";
      // 
      // mBindingSourceProjekte
      // 
      mBindingSourceProjekte.DataSource = typeof(RechnungViewModel);
      // 
      // RechnungserstellungGrid
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(mGridProjekte);
      Name = "RechnungserstellungGrid";
      ((ISupportInitialize)(mGridProjekte)).EndInit();
      mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
      ((ISupportInitialize)(mBindingSourceProjekte)).EndInit();
      ResumeLayout(false);
    }
    #endregion
    /// <summary>
    /// Carries everything the worker needs, so that it never has to touch the control's state.
    /// </summary>
    public class BefülleRechnungserstellungGridAsynchronParameter : BasisGrid.BefülleGridAsynchronParameter
    {
      /// <summary>
      /// Stores both lists as given, without copying, so the worker writes into the caller's view
      /// model objects.
      /// </summary>
      public BefülleRechnungserstellungGridAsynchronParameter(IKontextParameter pKontextParameter, SynchronizationContext pUIKontext, List<RechnungViewModel> pProjekte, List<BasisGrid.UltraGridKolonne> pSichtbareSpaltenMitAsynchronerDatenbefüllung)
        : base(pKontextParameter, pUIKontext)
      {
        Projekte = pProjekte;
        SichtbareSpaltenMitAsynchronerDatenbefüllung = pSichtbareSpaltenMitAsynchronerDatenbefüllung;
      }

      /// <summary>
      /// Read-only from outside after construction, so the worker's snapshot of rows and columns
      /// cannot be swapped while it runs.
      /// </summary>
      public List<RechnungViewModel> Projekte { get; private set; }
      public List<BasisGrid.UltraGridKolonne> SichtbareSpaltenMitAsynchronerDatenbefüllung { get; private set; }
    }
    /// <summary>
    /// Used by Aktualisiere to marshal itself onto the UI thread with Invoke.
    /// </summary>
    private delegate void DAktualisiere(RechnungViewModel pRechnungViewModel);
    
  }
}
