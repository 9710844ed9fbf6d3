/*
 * Controller that lists, creates, checks, deletes and shows details of ZuAbschlagVorlage records,
 * relying on GuiControllerBasis for the shared workflow and overriding the type-specific steps. A
 * refresh reads the filter criteria, loads matching records through BcZuAbschlagVorlage and pushes
 * them into the list view. Save and delete checks go to a new BcZuAbschlagVorlage per call; a
 * delete is refused with a message when the rules throw ZuAbschlagVorlageException. View action
 * requests are handled here for the template-specific actions and forwarded to the base for the
 * rest. The set of allowed actions depends on whether a main object's access controller is set
 * (detail mode) or not (list mode).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  // Gui-Controller für ZuAbschlagVorlage

  public class GuiControllerStammdatenZuAbschlagVorlagen : GuiControllerBasis
  {
    #region Konstruktoren
    public GuiControllerStammdatenZuAbschlagVorlagen(IKontext pKontext)
      : this(pKontext, null, null)
    {
    }

    public GuiControllerStammdatenZuAbschlagVorlagen(IKontext pKontext, IListeView pListeView)
      : this(pKontext, null, pListeView)
    {
    }

    /// <summary>
    /// Without an explicit usage, the list view is used for showing and editing.
    /// </summary>
    public GuiControllerStammdatenZuAbschlagVorlagen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
      : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
    {
    }

    protected GuiControllerStammdatenZuAbschlagVorlagen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung)
      : base(pKontext, pFilterView, pListeView, pListenVerwendung, false)
    {
    }
    #endregion

    #region Properties
    public override Type TypVerwalteteObjekte
    {
      get { return typeof (ZuAbschlagVorlage); }
    }
    #endregion

    #region Aktualisierung der Listenview

    public override void AktualisiereListe()
    {
      // Skips the refresh when there is no list view, its control is being disposed, or it is not
      // yet placed in a parent.
      if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
      {
        return;
      }
      Filterkriterien lFilter = FilterView.LiefereFilterKriterien();

      // The loaded list becomes the view's data source before the display is redrawn.
      List<ZuAbschlagVorlage> lListe = BcZuAbschlagVorlage.Liefere(mKontext, lFilter);
      mListeView.SetzeDatenquelle(lListe);

      mListeView.AktualisiereDarstellung(true);
    }

    public virtual void Übernehmen()
    {
      // Always throws, so any caller of this method must expect an exception.
      throw new Exception("Dieser Controller kann keine Textvorlage übernehmen");
    }
    #endregion

    #region Controller-Operationen: ErzeugeEintrag(), LiefereDetailDialogTitel()

    public override IDatenObjekt ErzeugeEintrag()
    {
      return BcZuAbschlagVorlage.Erzeuge(mKontext);
    }

    public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
    {
      // The source object is ignored, so creating from an existing entry yields a fresh template
      // just like the parameterless overload.
      return ErzeugeEintrag();
    }

    protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
    {
      // Yields null when the object is not a ZuAbschlagVorlage.
      return (pObjekt as ZuAbschlagVorlage)?.Bezeichnung;
    }

    #endregion

    #region Controller-Operationen: PrüfeRegelnSpeichern(), PrüfeRegelnLöschen()

    public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      var lBCZuAbschlagVorlage = new BcZuAbschlagVorlage(mKontext);
      lBCZuAbschlagVorlage.PrüfeRegelnSpeichern(pObjekt);
    }

    protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
    {
      // A rule violation is shown to the user and turns into false, which blocks the delete; any
      // other exception reaches the caller.
      try
      {
        var lBCZuAbschlagVorlage = new BcZuAbschlagVorlage(mKontext);
        lBCZuAbschlagVorlage.PrüfeRegelnLöschen(pObjekt);
      }
      catch (ZuAbschlagVorlageException lEx)
      {
        Meldungen.ZeigeBusExceptionMeldung(pBesitzer, lEx);
        return false;
      }
      catch (Exception)
      {
        throw;
      }
      return true;
    }

    protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
    {
      // The question always names a single object's Bezeichnung, even when pMehrereEinträge is
      // true.
      return Meldungen.ZeigeJaNeinMeldung(pBesitzer, string.Format(Strings.ZuAbschlagVorlageLöschabfrage, (pObjekt as ZuAbschlagVorlage)?.Bezeichnung));
    }
    #endregion

    #region Controller-Operationen: LöscheDatenObjekt(), ErzeugeEintragBeimLöschen()

    protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
    {
      BcZuAbschlagVorlage.Lösche(mKontext, pObjekt as ZuAbschlagVorlage);
    }

    protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
    {
      // Da man ein eine Auswahlliste löscht, kann man ja keine andere Entity
      // nachladen, die das TDatenobjekt zu seiner Arbeit benötigt
      return null;
    }
    #endregion

    #region Controller-Operationen: ErzeugeDetailDialog(), ZeigeDetailDialog()

    protected override IView ErzeugeDetailDialog()
    {
      return new StammdatenZuAbschlagVorlageDetailDialog();
    }

    protected override void ZeigeHauptDetailView(IView pDetailDialogView)
    {
      ZeigeDetailView<StammdatenZuAbschlagVorlageDetail>(pDetailDialogView);
    }
    #endregion

    #region Event-Handler

    // Meldung der Gui-Views, dass eine Aktion von diesem Controller durchgeführt werden soll
    public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
    {
      // When actions are suppressed, this returns before the mouse cursor reset at the end of the
      // method.
      if (!FühreAktionenAus)
        return;

      switch (pArgumente.Aktion)
      {
        case ViewAktionAngefordertEventArgs.AktionWert.NeueZuAbschlagVorlage:
          {
            // A request for a new template is turned into the generic Neu action and sent to the
            // base with the list view as source, not the requesting view.
            base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
            break;
          }
        case ViewAktionAngefordertEventArgs.AktionWert.ZeigeZuAbschlagVorlage:
          {
            ZeigeHauptDetailView(pQuelle);
            break;
          }
        case ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel:
          {
            // The wait cursor stays until the reset after the switch.
            pQuelle.Mauszeiger = Cursors.WaitCursor;

            ZuAbschlagVorlage lSelektierteZuAbschlagVorlage = pQuelle.LiefereSelektiertenEintrag<ZuAbschlagVorlage>();
            // Only clears the VAT key on the selected object in memory; the view is then refreshed
            // and its allowed actions recomputed.
            lSelektierteZuAbschlagVorlage.MWSTSchlüssel = null;

            pQuelle.Aktualisiere();
            pQuelle.SetzeGültigeAktionen(pQuelle, LiefereGültigeAktionen(pQuelle));
            break;
          }
        case ViewAktionAngefordertEventArgs.AktionWert.MWStSchlüsselÄndert:
          {
            // Allowed actions are recomputed because LöscheZuweisungZuMWSTSchlüssel is only
            // offered while the main object has a VAT key.
            pQuelle.SetzeGültigeAktionen(pQuelle, LiefereGültigeAktionen(pQuelle));
            break;
          }
       default:
         {
           base.ViewHatAktionAngefordert(pQuelle, pArgumente);
           break;
         }
      }

      // Runs for every case once actions are allowed, including those forwarded to the base.
      pQuelle.Mauszeiger = Cursors.Default;

    }

    #endregion

    #region Gültige Aktionen

    // Liefert eine Liste mit gültigen Aktionen
    public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
    {
      List<ViewAktionAngefordertEventArgs.AktionWert> lReturn = base.LiefereGültigeAktionen(pQuelle);

      IZugriffsController lRechtControllerAktiv = null;
      // No main-object access controller means list mode, where the logged-in user's master-data
      // rights apply.
      if (mZugriffsControllerHauptObjekt == null)
      {
        lRechtControllerAktiv = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;

        // Eigenschaften and Löschen need exactly one selected entry; with zero or two selected
        // only Neu can be added here besides the base actions.
        if (pQuelle.LiefereSelektierteEinträge<IDatenObjekt>().Count == 1)
        {
          if (lRechtControllerAktiv.Lesen)
          {
            lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
          }
          if (lRechtControllerAktiv.Löschen)
          {
            lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
          }
        }
      }
      else
      {
        // In detail mode the rights of the main object's access controller decide.
        lRechtControllerAktiv = mZugriffsControllerHauptObjekt;

        if (lRechtControllerAktiv.Ändern)
        {
          lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu);
          lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
          lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
          // The null-conditional also covers a main object that is not a ZuAbschlagVorlage, in
          // which case the unassign action is not offered.
          if ((mHauptObjekt as ZuAbschlagVorlage)?.MWSTSchlüssel != null)
          {
            lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);
          }
        }

        if (lRechtControllerAktiv.Löschen)
        {
          lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
        }

        lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
      }

      // Neu is checked last so that it applies in both list and detail mode against whichever
      // rights controller was chosen above.
      if (lRechtControllerAktiv.Neu)
      {
        lReturn.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
      }
      return lReturn;
    }
    #endregion
  }
}
