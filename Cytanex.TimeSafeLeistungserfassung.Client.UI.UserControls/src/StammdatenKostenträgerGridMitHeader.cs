/*
 * Shows cost-bearer master data as a grid below a header with a text filter, and wires the grid to
 * a GUI controller. Aktivieren activates the grid, builds the controller around it and loads the
 * list. Aktualisiere swaps in a new context and reloads. The IstAktiv flag decides whether view
 * action requests are handled at all. SindDatenGültig runs the save rules against the selected
 * entry.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class StammdatenKostenträgerGridMitHeader : BasisControl, IArbeitsbereichView
  {
    /// <summary>
    /// Stays null until Aktivieren runs, so Aktualisiere and FügeObservableHinzu, which use it
    /// unchecked, need Aktivieren first.
    /// </summary>
    private IGuiController mGuiController;
    /// <summary>
    /// Set only through IstAktiv; while false, ViewHatAktionAngefordert drops every request.
    /// </summary>
    private bool mIstAktiv;

    public StammdatenKostenträgerGridMitHeader()
    {
      InitializeComponent();
    }

    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      base.Aktivieren(pKontext, pBesitzer);

      this.mGrid.Aktivieren(pKontext, pBesitzer);
      // The controller is built only after the grid is activated, and is handed that grid to
      // drive.
      this.mGuiController = new GuiControllerStammdatenKostenträger(pKontext, this.mGrid);
      mGuiController.AktualisiereListe();
    }

    public override void Aktualisiere()
    {
      // The old context is disposed and replaced before the reload, so the controller and the base
      // call work against the new one.
      if (mKontext != null)
      {
        mKontext.Dispose();
      }
      mKontext = KontextFactory.Neu(WinUI.KontextDaten);
      mGuiController.Kontext = mKontext;
      mGuiController.AktualisiereListe();
      base.Aktualisiere();
    }

    public override void DeAktivieren()
    {
      if (mGuiController != null)
      {
        // Layout is saved while the controller is still active, before it is deactivated and
        // disposed.
        this.mGuiController.SpeichereLayoutEinstellungen();
        this.mGuiController.DeAktivieren();
        this.mGuiController.Dispose();
      }

      base.DeAktivieren();
    }

    public override void SetzeFokus()
    {
      this.mGrid.SetzeFokus();
    }

    public override void FügeObservableHinzu(IObservable pObservable)
    {
      base.FügeObservableHinzu(pObservable);

      this.mGuiController.FügeObservableHinzu(pObservable);
      // A selection-change request is sent right after registering, so the current selection is
      // handled without waiting for user input.
      this.mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
    }

    protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
    {
      if (!mIstAktiv || pQuelle == null)
      {
        return;
      }

      switch (pArgumente.Aktion)
      {
        case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
          Aktualisiere();
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
          pQuelle.SelektiereAlleEinträge();
          break;
        // This action is consumed with no effect, so it never reaches the decorator below.
        case ViewAktionAngefordertEventArgs.AktionWert.NeuerKostenträger:            
          break;
        default:
          // Every other action goes to a decorator that wraps the requesting view.
          ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, null);
          lDecorator.FühreAktionAus(pArgumente);
          break;
      }
    }

    public bool IstAktiv
    {
      get
      {
        return this.mIstAktiv;
      }
      set
      {
        this.mIstAktiv = value;
        if (mGuiController != null)
        {
          mGuiController.FühreAktionenAus = value;
        }
        // Turning the view off also detaches the grid's data source.
        if (!value)
        {
          this.mGrid.EntferneDatenquelle();
        }
      }
    }

    public bool SindDatenGültig
    {
      get
      {
        // Save rules are checked only when editing is a valid action. Pending edits are committed
        // first. Any exception from these steps yields false, otherwise true.
        try
        {
          if (this.mGuiController != null && this.mGuiController.LiefereGültigeAktionen(this.mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
          {
            this.mGuiController.ListeView.BeendeBearbeiten();
            this.mGuiController.PrüfeRegelnSpeichern(this.mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
            return true;
          }
          else
          {
            return true;
          }
        }
        catch (Exception)
        {
          return false;
        }
      }
    }
  }
}
