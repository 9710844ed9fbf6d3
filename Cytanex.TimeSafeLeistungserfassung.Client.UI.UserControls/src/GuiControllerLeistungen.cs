using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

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
  /// <summary>
  /// Controller for a mixed list of recorded work items. It cannot create entries itself; viewing,
  /// deleting and rebooking are handed to the controller that matches each item's Leistungsart,
  /// using a fresh context for detail views.
  /// </summary>
  public class GuiControllerLeistungen : GuiControllerBasis
  { 
    private List<Leistungsart> mLeistungsarten = new List<Leistungsart>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pKontext"></param>
    public GuiControllerLeistungen(IKontext pKontext, List<Leistungsart> pLeistungsarten)
      : this(pKontext, null, null, pLeistungsarten)
    {
    }

    /// <summary>
    /// Konstruktor.
    /// Muss verwendet werden, falls kein IFilterView zur Anzeige verwendet wird
    /// (Art der Anzeige kommt über die Kommunikation mit einem anderen Guicontroller / Liste)
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pListeView"></param>
    public GuiControllerLeistungen(IKontext pKontext, IListeView pListeView, List<Leistungsart> pLeistungsarten) :
      this(pKontext, null, pListeView, pLeistungsarten)
    {
    }
    
    /// <summary>
    /// Konstruktor.
    /// Wird verwendet, wenn ein IFilterView zur Anzeige verwendet wird.
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pFilterView"></param>
    /// <param name="pListeView"></param>
    public GuiControllerLeistungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, List<Leistungsart> pLeistungsarten)
      : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
    {
      // This replaces the empty list set at the field. A null argument would fail later in
      // ErgänzeFilterkriterien and in the list loading, so callers must pass a list.
      mLeistungsarten = pLeistungsarten;
    }

    /// <summary>
    /// Liefert den Typ der IDatenObjekte, welche von diesem IGuiController verwaltet werden
    /// </summary>
    public override System.Type TypVerwalteteObjekte
    {
      get { return typeof(ILeistung); }
    }

    protected override FilterkriteriumArt LiefereFilterkriteriumArtVerwaltetesObjekt()
    {
      return FilterkriteriumArt.LeistungsartenAnzeigen;
    }
    
    /// <summary>
    /// Ergänzt die Filterkriterien um die Standardeinstellungen
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    private void ErgänzeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      if (pFilterkriterien == null)
      {
        return;
      }

      // The provisional invoice status criterion is added only when fee orders are part of the
      // list. Every other mix of kinds keeps the filter exactly as the view delivered it.
      if (mLeistungsarten.Contains(Leistungsart.Honorarauftrag) == false)
      {
        return;
      }

      // An entry the filter view already set for this criterion wins. The default is never written
      // over.
      if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitRechnungsstatusVorlaeufigErfassen))
      {
        return;
      }

      pFilterkriterien.FügeHinzu(FilterkriteriumArt.MitRechnungsstatusVorlaeufigErfassen, true);
    }

    /// <summary>
    /// Aktualisiert die IListe, welche gerade im ListeView dargestellt wird,
    /// indem sie neu aus der Datenbank geladen wird.
    /// Der bisher selektierte Eintrag bleibt - sofern noch vorhanden - selektiert
    /// </summary>
    public override void AktualisiereListe()
    {
      // Reloading is skipped while the control is being disposed or is not yet attached to a
      // parent. This covers hidden or closing tabs that still receive refresh requests.
      if ((mListeView == null) ||
        (mListeView.Control.Disposing) ||
        (mListeView.Control.Parent == null))
      {
        return;
      }

      Filterkriterien lFilterkriterien = FilterView.LiefereFilterKriterien();
      this.ErgänzeFilterkriterien(lFilterkriterien);

      // The view model reads the currency converter from a static field, so it must be set before
      // the rows are built. The last controller that refreshed decides which converter all rows
      // use.
      VMLeistung.mWährungsrechner = this.mKontext.Währungsrechner;

      //Selektierter Eintrag vor der Aktualisierung merken
      VMLeistung lSelektierterEintragVorAktualisierung = mListeView.LiefereSelektiertenEintrag<VMLeistung>();

      // The selection is read before SetzeDatenquelle, because replacing the data source drops the
      // old selection.
      List<VMLeistung> lListe = BcLeistungen.LiefereLeistungen(this.mKontext, lFilterkriterien, mLeistungsarten);

      mListeView.SetzeDatenquelle<VMLeistung>(lListe);

      //Vorher selektierten Eintrag erneut selektieren
      if (lSelektierterEintragVorAktualisierung == null)
      {
        mListeView.SelektiereErstenEintrag();
      }
      else
      {
        // IDs are only unique within one kind of item. A time entry and an expense can share an
        // ID, so the match needs both the kind and the ID.
        VMLeistung lEintrag = lListe.Where(x=>x.ArtDerLeistung == lSelektierterEintragVorAktualisierung.ArtDerLeistung && x.ID == lSelektierterEintragVorAktualisierung.ID).FirstOrDefault();
        if (lEintrag == null)
        {
          mListeView.SelektiereErstenEintrag();
        }
        else
        {
          // Any open edit is ended first so that selecting the row works on a settled grid.
          mListeView.BeendeBearbeiten();
          mListeView.SelektiereEintrag(lEintrag);
        }
      }

      // Listeners are told about the change even when nothing differs, so dependent views refresh
      // after every reload.
      this.OnAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));

      // The list's context menu shows the actions valid for the kept selection.
      SetzeGültigeAktionen(mListeView);
    }

    /// <summary>
    /// The layout file is named per list and per control, for example "List.grid1.xml". This needs
    /// mListeView to be set.
    /// </summary>
    public override string LayoutDateiName => this.ListeViewName + "." + this.mListeView.Control.Name + ".xml";

    /// <summary>
    /// Erzeugt ohne Aktion
    /// </summary>
    /// <returns>Das erzeugte Objekt</returns>
    public override IDatenObjekt ErzeugeEintrag()
    {
      return this.ErzeugeEintrag(null);
    }

    /// <summary>
    /// Das Erzeugen von Leistungen wird nicht unterstützt
    /// </summary>
    /// <param name="pAusObjekt">An Stelle des Kontktobjektes</param>    
    public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
    {
      // Creating entries happens only through the specialised controllers. The actions Neu and
      // NeuerZeiteintrag offered below must be handled outside this method.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Prüft die Regeln für das Speichern einer Leistung.
    /// </summary>
    /// <param name="pObjekt"></param>
    public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      //Leistungen können nicht gespeichert werden
    }

    /// <summary>
    /// Prüft die Regeln für das Löschen einer Leistung
    /// </summary>
    /// <param name="pObjekt"></param>
    /// <returns></returns>
    protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
    {
      // Only the business exceptions caught below end in a user message and false. Every other
      // exception, including NotSupportedException for an unknown kind, reaches the caller.
      try
      {
        VMLeistung lLeistung = pObjekt as VMLeistung;
        if (lLeistung == null)
        {
          // Objects that are not list rows are not checked and count as deletable.
          return true;
        }

        switch (lLeistung.ArtDerLeistung)
        {
          case Leistungsart.Zeit:
            // Each kind is checked by its own business class, using the underlying entity cast to
            // the type that class expects.
            new BcZeiteintrag(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TTimeService);
            break;

          case Leistungsart.Spesen:
            new BcSpeseneintrag(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TExpenseService);
            break;

          case Leistungsart.Material:
            new BcMaterialeintrag(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TMaterialService);
            break;

          case Leistungsart.Pauschale:
            new BcPauschale(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TLumpSum);
            break;

          case Leistungsart.Honorarauftrag:
            new BcHonorarauftrag(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TFeeTask);
            break;

          case Leistungsart.Honorar:
            new BcHonorar(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TFee);
            break;

          case Leistungsart.Akonto:
            new BcAkontoeintrag(mKontext).PrüfeRegelnLöschen(lLeistung.LiefereLeistung() as TAccPayment);
            break;

          default:
            throw new NotSupportedException($"Die Leistungsart '{lLeistung.ArtDerLeistung}' wird nicht unterstützt!");
        }

        return true;
      }
      catch (ZeiteintragException lException)
      {
        //Es gibt eine erwartete Fehlermeldung => wird dem Anwender präsentiert
        Meldungen.ZeigeBusExceptionMeldung(pBesitzer, lException);
        return false;
      }
      catch (SpeseneintragException lException)
      {
        //Es gibt eine erwartete Fehlermeldung => wird dem Anwender präsentiert
        Meldungen.ZeigeBusExceptionMeldung(pBesitzer, lException);
        return false;
      }
      catch (MaterialeintragException lException)
      {
        //Es gibt eine erwartete Fehlermeldung => wird dem Anwender präsentiert
        Meldungen.ZeigeBusExceptionMeldung(pBesitzer, lException);
        return false;
      }
      catch (ProjektException lException)
      {
        //Es gibt eine erwartete Fehlermeldung => wird dem Anwender präsentiert
        Meldungen.ZeigeBusExceptionMeldung(pBesitzer, lException);
        return false;
      }
      catch (Exception)
      {
        // Rethrowing with a bare throw keeps the original stack trace.
        throw;
      }
    }

    /// <summary>
    /// Zeigt die Abfragebox, ob das Objekt gelöscht werden soll
    /// </summary>
    /// <param name="pObjekt"></param>
    /// <returns></returns>
    protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
    {
      throw new NotSupportedException();
    }

    protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// LöscheEintrage ist für die Leistungen nicht unterstützt, da dies in den bestehenden Geschäftslogiken nicht vorgesehen ist
    /// </summary>
    /// <param name="pObjektId"></param>
    /// <param name="pBesitzer"></param>
    /// <returns></returns>
    protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
    {
      // Returning null means no entry is recreated after a delete for this list.
      return null;
    }

    /// <summary>
    /// Behandelt das KeyDown-Ereignis der Liste.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
    {
      // The sender is assumed to be an IListeView. Any other sender would fail on the next line.
      IListeView lListeView = sender as IListeView;

      //  Prüfen, ob ein Eintrag selektiert ist
      List<VMLeistung> lSelektierteEinträge = lListeView.LiefereSelektierteEinträge<VMLeistung>();

      //  Kein Eintrag selektiert
      if (lSelektierteEinträge.Count == 0)
      {
        return;
      }

      //  Cursor setzen
      lListeView.Mauszeiger = Cursors.WaitCursor;

      // Keys other than Enter and Delete still show the wait cursor briefly and then do nothing.
      VMLeistung lLeistung;

      //  GuiAktion bestimmen und ausführen
      switch (e.KeyCode)
      {
        case Keys.Enter:
          //Im Mehrfachselektionsmodus wird lediglich der erste Eintrag verwendet,
          //ansonsten sind mehrere selektierte Einträge gar nicht möglich.
          lLeistung = lSelektierteEinträge[0];

          if (lLeistung != null)
          {
            // The details dialog may change, add or remove items, so the list is reloaded after it
            // closes.
            this.ZeigeLeistungDetails(lLeistung, lListeView);

            //Gibt es allenfalls neue Einträge, welche gelesen werden müssen?
            this.AktualisiereListe();
          }
          break;

        case Keys.Delete:
          //Im Mehrfachselektionsmodus können mehrere selektierte Einträge auftreten
          this.LöscheLeistungen(lSelektierteEinträge, lListeView);

          //Gibt es allenfalls neue Einträge, welche gelesen werden müssen?
          this.AktualisiereListe();
          break;
      }

      //  Cursor zurücksetzen
      lListeView.Mauszeiger = Cursors.Default;
    }

    /// <summary>
    /// Reagiert sinnvoll auf das Auftreten einer GuiAktion auf den angezeigten ViewKomponenten
    /// </summary>
    /// <param name="pQuelle"></param>
    /// <param name="pArgumente"></param>
    public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
    {
      //Die Aktionen sollen nur für die aktuell ausgewählte Registerkarte (Tab) ausgeführt werden.
      //In den anderen darf nichts passieren. Bsp. Löschen per Shortcut
      if (this.FühreAktionenAus == false)
      {
        return;
      }

      pQuelle.Mauszeiger = Cursors.WaitCursor;

      VMLeistung lLeistung;
      List<VMLeistung> lLeistungen;

      switch (pArgumente.Aktion)
      {
        case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
        case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
          lLeistung = pQuelle.LiefereSelektiertenEintrag<VMLeistung>();
          if (lLeistung == null)
          {
            // Every early return resets the cursor itself, because the reset at the end of the
            // method is skipped.
            pQuelle.Mauszeiger = Cursors.Default;
            return;
          }

          this.ZeigeLeistungDetails(lLeistung, pQuelle);

          //Gibt es allenfalls neue Einträge, welche gelesen werden müssen?
          this.AktualisiereListe();
          break;

        case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
          //Im Mehrfachselektionsmodus können mehrere selektierte Einträge auftreten
          lLeistungen = pQuelle.LiefereSelektierteEinträge<VMLeistung>();

          this.LöscheLeistungen(lLeistungen, pQuelle);

          //Gibt es allenfalls neue Einträge, welche gelesen werden müssen?
          this.AktualisiereListe();
          break;

        case ViewAktionAngefordertEventArgs.AktionWert.Umbuchen:
          //Im Mehrfachselektionsmodus können mehrere selektierte Einträge auftreten
          lLeistungen = pQuelle.LiefereSelektierteEinträge<VMLeistung>();

          this.BucheLeistungenUm(lLeistungen, pQuelle);

          //Gibt es allenfalls neue Einträge, welche gelesen werden müssen?
          this.AktualisiereListe();
          break;

        case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde:
          lLeistung = pQuelle.LiefereSelektiertenEintrag<VMLeistung>();
          if (lLeistung == null)
          {
            pQuelle.Mauszeiger = Cursors.Default;
            return;
          }

          //Sicherstellen, dass der Benutzer den Kunden ansehen darf
          if (this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lLeistung.KundenInstanz).Lesen == true)
          {
            // The customer is opened in its own context, so edits there do not touch this list's
            // context.
            using (var lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
              IKunde lKunde = null;
              IGuiController lGuiController = null;
              switch (lLeistung.KundenInstanz.KundenTyp)
              {
                case KundenTyp.Organisation: // Wird als Organisationseinheit geführt
                  lKunde = BcOrganisation.Liefere(lKontext, lLeistung.KundenInstanz.ID);
                  lGuiController = new GuiControllerOrganisationen(lKontext); 
                  break;

                case KundenTyp.Kontakt: //Kontakt
                  lKunde = BcKontakt.Liefere(lKontext, lLeistung.KundenInstanz.ID);
                  lGuiController = new GuiControllerKontakte(lKontext);
                  break;

                // Customer-less items open nothing. Both lKunde and lGuiController stay null,
                // which is why the calls below use ?.
                case KundenTyp.Undefiniert:
                  break;
              }

              lGuiController?.ZeigeDetail(lKunde, pQuelle, false, false);
              // This controller is not created with a using block, so it is deactivated and
              // disposed by hand after the modal detail view closes.
              lGuiController?.DeAktivieren();
              lGuiController?.Dispose();
            }
          }
          break;

        case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt:
          lLeistung = pQuelle.LiefereSelektiertenEintrag<VMLeistung>();
          if (lLeistung == null)
          {
            pQuelle.Mauszeiger = Cursors.Default;
            return;
          }

          //Sicherstellen, dass der Benutzer das Projekt ansehen darf
          if (this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lLeistung.ProjektInstanz).Lesen == true)
          {
            using (IKontext lKontext= KontextFactory.Neu(WinUI.KontextDaten))
            using (GuiControllerProjekte lGuiController = new GuiControllerProjekte(lKontext))
            {
              TProject lProjekt = BcProjekt.Liefere(lKontext, lLeistung.ProjektInstanz.ID);
              lGuiController.ZeigeDetail(lProjekt, pQuelle, false, false);
            }
          }
          break;

        case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung:
          lLeistung = pQuelle.LiefereSelektiertenEintrag<VMLeistung>();
          if (lLeistung == null)
          {
            pQuelle.Mauszeiger = Cursors.Default;
            return;
          }

          pQuelle.Mauszeiger = Cursors.WaitCursor;
          using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
          {
            // The invoice may have been deleted since the list was loaded, so a null result leads
            // to a message instead of a detail view.
            TInvoice lRechnung = BcRechnung.Liefere(lKontext, lLeistung.Rechnung.ID);
            
            if (lRechnung == null)
            {
              Meldungen.ZeigeInfoMeldung(pQuelle, Strings.RechnungExistiertNichtMehr);
            }
            else
            {
              using (IGuiController lGuiController = new GuiControllerRechnungen(lKontext))
              {
                lGuiController.ZeigeDetail(lRechnung, pQuelle, false, false);
              }              
            }
          }

          pQuelle.Mauszeiger = Cursors.Default;
          break;

        default:
          // Actions not handled here fall through to the base controller.
          base.ViewHatAktionAngefordert(pQuelle, pArgumente);
          break;
      }      
      
      pQuelle.Mauszeiger = Cursors.Default;
    }

    /// <summary>
    /// Löscht die Leistung(en) und zeigt ggf. Meldungen an.
    /// Das Löschen wird an den entsprechenden GuiController delegiert
    /// </summary>
    /// <param name="pLeistungen"></param>
    /// <param name="pQuelle"></param>
    private void LöscheLeistungen(List<VMLeistung> pLeistungen, IView pQuelle)
    {
      pQuelle.Mauszeiger = Cursors.WaitCursor;

      //Nach Zeiteinträgen aufteilen
      List<ILeistung> lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Zeit).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      if (lLeistungen.Count > 0)
      {
        using (GuiControllerZeiteinträge lGc = new GuiControllerZeiteinträge(this.mKontext))
        {
          lGc.LöscheEinträge(pQuelle, lLeistungen.ToList<IDatenObjekt>());
        }
      }

      //Nach Spesen aufteilen
      lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Spesen).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      if (lLeistungen.Count > 0)
      {
        using (GuiControllerSpeseneinträge lGc = new GuiControllerSpeseneinträge(this.mKontext))
        {
          lGc.LöscheEinträge(pQuelle, lLeistungen.ToList<IDatenObjekt>());
        }
      }

      //Nach Materialeinträge aufteilen
      lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Material).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      if (lLeistungen.Count > 0)
      {
        using (GuiControllerMaterialeinträge lGc = new GuiControllerMaterialeinträge(this.mKontext))
        {
          lGc.LöscheEinträge(pQuelle, lLeistungen.ToList<IDatenObjekt>());
        }
      }

      //Nach Honoraraufträge aufteilen
      lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Honorarauftrag).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      // Fee orders, fees, lump sums and advance payments need a controller bound to their parent,
      // either the project or the fee order. So each one is deleted alone with its own controller
      // and its own prompt.
      foreach (ILeistung lLeistung in lLeistungen)
      {
        using (var lGc = new GuiControllerHonoraraufträge(this.mKontext, lLeistung.Projekt))
        {
          List<IDatenObjekt> lObjekt = new List<IDatenObjekt>();
          lObjekt.Add(lLeistung);
          lGc.LöscheEinträge(pQuelle, lObjekt);
        }
      }

      //Nach Honorare aufteilen
      lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Honorar).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      foreach (ILeistung lLeistung in lLeistungen)
      {
        // A fee's controller is bound to its fee order, which is read from the entity through the
        // TFee cast.
        using (var lGc = new GuiControllerHonorare(this.mKontext, ((TFee)lLeistung).TFeeTask))
        {
          List<IDatenObjekt> lObjekt = new List<IDatenObjekt>();
          lObjekt.Add(lLeistung);
          lGc.LöscheEinträge(pQuelle, lObjekt);
        }
      }

      //Nach Pauschalen aufteilen
      lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Pauschale).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      foreach (ILeistung lLeistung in lLeistungen)
      {
        using (var lGc = new GuiControllerPauschalen(this.mKontext, lLeistung.Projekt))
        {
          List<IDatenObjekt> lObjekt = new List<IDatenObjekt>();
          lObjekt.Add(lLeistung);
          lGc.LöscheEinträge(pQuelle, lObjekt);
        }
      }

      //Nach Akontoeinträge aufteilen
      lLeistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Akonto).Select(lLeistung => lLeistung.LiefereLeistung()).ToList();
      foreach (ILeistung lLeistung in lLeistungen)
      {
        using (var lGc = new GuiControllerAkontoeinträge(this.mKontext, lLeistung.Projekt))
        {
          List<IDatenObjekt> lObjekt = new List<IDatenObjekt>();
          lObjekt.Add(lLeistung);
          lGc.LöscheEinträge(pQuelle, lObjekt);
        }
      }

      pQuelle.Mauszeiger = Cursors.Default;
    }

    /// <summary>
    /// Bucht die Leistung(en) um und zeigt ggf. Meldungen an.
    /// </summary>
    /// <param name="pLeistungen"></param>
    /// <param name="pQuelle"></param>
    private void BucheLeistungenUm(List<VMLeistung> pLeistungen, IView pQuelle)
    {
      pQuelle.Mauszeiger = Cursors.WaitCursor;

      //Sind alle Leistungen umbuchbar?
      if (pLeistungen.Where(x => x.LiefereLeistung() is IUmbuchbaresDatenObjekt).Count() == pLeistungen.Count)
      {
        //Alle Leistungen derselben Art?
        if (pLeistungen.GroupBy(x => x.ArtDerLeistung).Count() == 1)
        {
          Umbuchen(pQuelle, pLeistungen.Select(lLeistung => lLeistung.LiefereLeistung()).ToList<IDatenObjekt>());
        }
      }

      pQuelle.Mauszeiger = Cursors.Default;
    }

    /// <summary>
    /// Zeigt die Details der Leistung
    /// </summary>
    /// <param name="pLeistung"></param>
    /// <param name="pQuelle"></param>
    private void ZeigeLeistungDetails(VMLeistung pLeistung, IView pQuelle)
    {
      pQuelle.Mauszeiger = Cursors.WaitCursor;
      using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
      using (IGuiController lGC = this.LiefereGuiController(lKontext, pLeistung))
      {
        // The event is attached only while the detail view is open and is detached before dispose.
        // This keeps the child controller from holding a reference to this one.
        lGC.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
        // The entity is loaded again into the new context, so the dialog edits that copy and not
        // the list row.
        IDatenObjekt lObjekt = lGC.LadeObjekt(lKontext, pLeistung.LiefereLeistung(), false);
        lGC.ZeigeDetail(lObjekt, pQuelle, false, false);
        lGC.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
      }
      pQuelle.Mauszeiger = Cursors.Default;
    }

    /// <summary>
    /// Liefert einen neuen GuiControllerDetail, welcher in der Lage ist, das Leistung
    /// anzuzeigen und zu bearbeiten.
    /// </summary>
    /// <param name="pKontext"></param>
    /// <returns></returns>
    private IGuiController LiefereGuiController(IKontext pKontext, VMLeistung pLeistung)
    {
      TProject lProjekt;

      switch (pLeistung.ArtDerLeistung)
      {
        case Leistungsart.Zeit:
          return new GuiControllerZeiteinträge(pKontext);

        case Leistungsart.Spesen:
          return new GuiControllerSpeseneinträge(pKontext);

        case Leistungsart.Material:
          return new GuiControllerMaterialeinträge(pKontext);

        case Leistungsart.Pauschale:
          // Controllers that depend on a parent get it fresh from the given context, so the parent
          // and the edited entity share one context.
          lProjekt = BcProjekt.Liefere(pKontext, pLeistung.ProjektInstanz.ID);
          return new GuiControllerPauschalen(pKontext, lProjekt);

        case Leistungsart.Honorarauftrag:
          lProjekt = BcProjekt.Liefere(pKontext, pLeistung.ProjektInstanz.ID);
          return new GuiControllerHonoraraufträge(pKontext, lProjekt);

        case Leistungsart.Honorar:
          // The fee's own fee-order ID is used, because fees are bound to a fee order and not to
          // the project.
          TFeeTask lHonorarauftrag = BcHonorarauftrag.Liefere(pKontext, (pLeistung.LiefereLeistung() as TFee).LFeeTaskID);
          return new GuiControllerHonorare(pKontext, lHonorarauftrag);

        case Leistungsart.Akonto:
          lProjekt = BcProjekt.Liefere(pKontext, pLeistung.ProjektInstanz.ID);
          return new GuiControllerAkontoeinträge(pKontext, lProjekt);

        default:
          throw new NotSupportedException($"Die Leistungsart '{pLeistung.ArtDerLeistung}' wird nicht unterstützt!");
      }
    }

    /// <summary>
    /// Liefert alle gültigen Aktionen, welche für das Objekt, das in der Quelle selektiert ist, zulässig sind.
    /// </summary>
    /// <param name="pQuelle"></param>
    /// <returns></returns>
    public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
    {
      // The general rights for work items are used. They are narrowed to the item's own rights
      // only when exactly one existing item is selected.
      IZugriffsController lZugriffsController = mKontext.AngemeldeterBenutzer.ZugriffLeistungen;

      var lAktionen = base.LiefereGültigeAktionen(pQuelle);

      var lObjekte = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
      VMLeistung lLeistung = null;

      if (lObjekte.Count > 0)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
        lLeistung = lObjekte[0] as VMLeistung;
      }

      //Geklonten selektierten Eintrag in aktuellen Kontext laden
      if (lObjekte.Count == 1 && lLeistung != null)
      {
        // The selected row holds a cloned entity. Refreshing it in the current context shows
        // whether it was deleted in the meantime. A deleted item gets no item actions.
        ILeistung lSelektierteLeistung = lLeistung.LiefereLeistung();
        mKontext.Speicher.Aktualisiere(lSelektierteLeistung);
        if (mKontext.Speicher.AlsGelöschtMarkiert(lSelektierteLeistung))
        {
          lLeistung = null;
        }
        else
        {
          lZugriffsController = mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsController>(lLeistung);
        }
      }

      //Neu-Aktionen
      if (lZugriffsController.Neu == true)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag);

        // New expense or material entries are offered only when at least one active type exists to
        // choose from.
        if (WinUI.KontextDaten.AnzahlAktiveSpesenarten > 0)
        {
          lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeuerSpeseneintrag);
        }

        if (WinUI.KontextDaten.AnzahlAktiveMaterialarten > 0)
        {
          lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeuerMaterialeintrag);
        }
      }

      if (lLeistung == null)
      {
        // With no usable item, for example none selected or the item was deleted, only creation
        // and select-all actions are returned.
        return lAktionen;
      }

      //Überprüfen, ob die Details zu den Objekten angesehen werden dürfen
      if (lLeistung.KundenInstanz != null && this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lLeistung.KundenInstanz).Lesen == true)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde);
      }

      if (lLeistung.ProjektInstanz != null && this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lLeistung.ProjektInstanz).Lesen == true)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt);
      }

      if (lLeistung.Rechnung != null && this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lLeistung.Rechnung).Lesen == true)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung);
      }

      // SelektiereAlleEinträge may already have been added above, so the list can hold it twice.
      lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);

      switch (lObjekte.Count)
      {
        case 0:
          break;

        case 1:
          ILeistung lAusgewählteArbeit = lLeistung.LiefereLeistung();
          // One item needs both a rebookable entity and the rebooking right on that entity. With
          // several items only rebookability and one shared kind are checked, not the right.
          if (lAusgewählteArbeit is IUmbuchbaresDatenObjekt && this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerLeistungen>(lAusgewählteArbeit).Umbuchbar == true)
          {
            lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Umbuchen);
          }
          break;

        default:
          //Es soll nun geprüft werden, ob alle ausgewählten Einträge eine Buchung darstellen
          // => umbuchbar!
          int lAnzahlEinträgeMitBuchungen = lObjekte.Where(x => ((VMLeistung)x).LiefereLeistung() is IUmbuchbaresDatenObjekt).Count();
          if (lAnzahlEinträgeMitBuchungen == lObjekte.Count)
          {
            //Alle ausgewählten Einträge sind Buchungen: Umbuchen möglich, sofern alle derselben Art angehören (Typ der IDatenojekt ist gleich)
            if (lObjekte.GroupBy(x => ((VMLeistung)x).ArtDerLeistung).Count() == 1)
            {
              lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Umbuchen);
            }
          }
          break;
      }

      //Detailaktionen
      if (lObjekte.Count == 1 && lZugriffsController.Lesen == true)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
      }

      //Löschen
      if (lObjekte.Count > 0 && lZugriffsController.Löschen)
      {
        lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
      }

      return lAktionen;
    }

    /// <summary>
    /// This controller has no detail dialog of its own. Details always open through the controller
    /// for the item's kind in ZeigeLeistungDetails.
    /// </summary>
    protected override IView ErzeugeDetailDialog()
    {      
      throw new NotSupportedException();
    }

    protected override void ZeigeHauptDetailView(IView pDetailDialogView)
    {
      throw new NotSupportedException();
    }

    protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
    {
      throw new NotSupportedException();    
    }
  }
}
