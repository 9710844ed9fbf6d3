/*
 * Handles recording of time, expense and material entries: customer, project, group and activity
 * choices lead to detail forms for creating, editing, deleting, continuing, rebooking or
 * multiplying entries, plus picking the working date. Actions that touch stored data run inside an
 * impersonation of the request's Windows logon identity and open an IKontext from that same
 * identity. A view model picks or creates the domain entry, form data is copied into it, a Bc
 * business class checks its rules, and Helfer saves through the context. Several actions set
 * Leistungsart, AuswahlArt, Befehl, UmbuchenEintragId or Datum on a VMLeistungen and then discard
 * it, so later requests see these values only if the view model keeps them beyond the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using ICE = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex4.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Client.UI.Web.Controllers
{
/// <summary>
/// Most actions first test the static IstBenutzerAngemeldet and send the user to Anmeldung/Anmelden
/// with pController and pAction. Those two values name the list page of the service type (Zeit,
/// Spesen, Material, Index or Datum), not the action that was called, so a login returns the user
/// to the overview rather than to a half-finished form.
/// </summary>
public class LeistungenController : BasisController
  {

  /// <summary>
  /// Shows the time list by tagging a view model with Leistungsart.Zeit and passing it to
  /// Leistungen, which picks both the title and the view name.
  /// </summary>
  public ActionResult Zeit()
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    // The constructor title "Zeit" does not last: Leistungen overwrites SeitenTitel from
    // Leistungsart before the view renders.
    var lVM = new Client.UI.Web.Models.VMLeistungen("Zeit") {
        Leistungsart                = VMLeistungen.LeistungsartWert.Zeit
    };
    return Leistungen(lVM);
    }

  /// <summary>
  /// GET of the time entry form. With pID an existing entry is edited. With only pTaetigkeitID a
  /// new entry for that activity is started. If the view model reports a pending rebooking,
  /// pTaetigkeitID becomes the new activity of the entry being rebooked.
  /// </summary>
  public ActionResult ZeitDetail(int? pID = null, int? pTaetigkeitID = null)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    // When LogonUserIdentity is null the using receives null and no impersonation happens. The
    // IKontext using declaration ends with this block, so the context is disposed while the
    // impersonation is still active.
    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM = new VMZeiteintrag();
      // AnalysiereRequest runs first because the Befehl tested below, and the other
      // request-derived settings, are only known after it.
      lVM.AnalysiereRequest(Request);
      lVM.SeitenIcon = "Zeiteintrag.png";
      // Rebooking flow: ZeitUmbuchen stored the entry ID, and the user has now picked a new
      // activity. The entry being rebooked is therefore loaded under its own ID, combined with the
      // newly chosen pTaetigkeitID.
      if (lVM.Befehl == VMLeistungen.LeistungenBefehleWert.Umbuchen)
        {
        lVM.ZeiteintragID             = lVM.UmbuchenEintragId;
        lVM.TätigkeitID               = pTaetigkeitID;
        // Befehl falls back to VonIDGesteuert and UmbuchenEintragId to -1 (also used by
        // NeuerEintrag as the no-rebooking value). Later opens of this form then take the normal
        // branch instead of rebooking again.
        lVM.Befehl                    = VMLeistungen.LeistungenBefehleWert.VonIDGesteuert;
        lVM.UmbuchenEintragId         = -1;
        }
      else
        {
        // These assignments come after AnalysiereRequest, so the route parameters win over
        // anything it set. A missing parameter also overwrites with null.
        lVM.ZeiteintragID             = pID;
        lVM.TätigkeitID               = pTaetigkeitID;
        }

      // ZeitEintragIstNeu is read only after BestimmeZeiteintrag, which decides whether an
      // existing entry was found or a new one was supplied.
      var lZeiteintrag              = lVM.BestimmeZeiteintrag(pKontext);
      if (lVM.ZeitEintragIstNeu)
      {
        lVM.SeitenTitel               = Ress.NeuerZeiteintrag;
        // Defaults are applied only to a new entry, so editing keeps the stored values.
        lVM.InitialisiereNeuenZeiteintrag(lZeiteintrag, pKontext);
      }
      else
      {
        lVM.SeitenTitel               = Ress.Zeiteintrag;
      }

      // Copies the entry into the view model in both cases, so the form always shows the entry's
      // current state.
      lVM.ÜbernehmeDatenAusZeiteintrag(lZeiteintrag, pKontext);

      return View(lVM);
      }
    }

  /// <summary>
  /// Saves the time entry form. Input errors and business rule failures redisplay the form with a
  /// message. Success redirects to the time list, so reloading the page does not post again.
  /// </summary>
  [HttpPost]
  public ActionResult ZeitDetail(VMZeiteintrag pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      // The posted model is re-analysed so the request-derived state is present before the entry
      // is determined from it.
      pVM.AnalysiereRequest(Request);
      var lZeiteintrag              = pVM.BestimmeZeiteintrag(pKontext);
      // Form values are written into the entry before FehlerVorhanden is tested. Problems found
      // during this transfer therefore stop the save before any rule check runs.
      pVM.ÜbernehmeDatenInZeiteintrag(lZeiteintrag, pKontext);
      // Title and icon are set again because the redisplayed view needs them and the posted form
      // does not carry them.
      if (pVM.ZeitEintragIstNeu)
        pVM.SeitenTitel = Ress.NeuerZeiteintrag;
      else
        pVM.SeitenTitel = Ress.Zeiteintrag;
      pVM.SeitenIcon = "Zeiteintrag.png";
      // A form error returns the same view with the posted values, and nothing is saved.
      if (pVM.FehlerVorhanden)
        return View("ZeitDetail",pVM);

      try
        {
        // Business rules are checked before saving. A failure is expected as an ExceptionBasis,
        // which stops the save.
        new BcZeiteintrag(pKontext).PrüfeRegelnSpeichern(lZeiteintrag);

        Helfer.SpeichereInDB(pKontext, lZeiteintrag, true); // Es ist ausreichend mit dem Speichern des neuen Objektes
        }
      catch (ExceptionBasis lException)
        {
        // Only ExceptionBasis is turned into a form message through its Meldung. Any other
        // exception leaves the action unhandled.
        pVM.Fehler                  = lException.Meldung;
        return View("ZeitDetail", pVM);
        }

      return RedirectToAction("Zeit");
      }
    }

  /// <summary>
  /// Confirmation page for deleting a time entry. The entry is loaded by pID alone, without
  /// AnalysiereRequest, and shown read-only under the question title.
  /// </summary>
  public ActionResult ZeitLoeschen(int? pID)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                   = new VMZeiteintrag();
      lVM.ZeiteintragID         = pID;
      var lZeiteintrag          = lVM.BestimmeZeiteintrag(pKontext);
      lVM.ÜbernehmeDatenAusZeiteintrag(lZeiteintrag, pKontext);

      lVM.SeitenTitel = Ress.ZeiteintragLöschenFrage;

      return View("ZeitLoeschen",lVM);
      }
    }

  /// <summary>
  /// Performs the confirmed deletion. The entry is found from the model-bound view model, removed
  /// through BcZeiteintrag and committed through Helfer.Speichern while the context is still open.
  /// </summary>
  [HttpPost]
  public ActionResult ZeitLoeschen(VMZeiteintrag pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lZeiteintrag          = pVM.BestimmeZeiteintrag(pKontext);
      BcZeiteintrag.Lösche(pKontext, lZeiteintrag);
      Helfer.Speichern(pKontext);

      return RedirectToAction("Zeit");
      }
    }

  /// <summary>
  /// Starts a new time entry that continues an existing one. It reuses the activity and both remark
  /// texts of entry pID and shows the result in the normal ZeitDetail form, whose POST saves it.
  /// </summary>
  public ActionResult ZeitFortsetzen(int pID)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    // The session's working date moves to today, so the continued entry belongs to the current day
    // whatever date was selected before.
    Client.UI.Web.Models.SessionDaten.MeineSession.LeistungenDatum              = System.DateTime.Today;

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                               = new VMZeiteintrag();

      lVM.AnalysiereRequest(Request);
      lVM.SeitenIcon                        = "Zeiteintrag.png";
      lVM.SeitenTitel                       = Ress.NeuerZeiteintrag;
      // The source entry is loaded directly. Only its activity and remarks are carried over below.
      var lZeiteintrag                      = BcZeiteintrag.Liefere(pKontext, pID);

      lVM.TätigkeitID                       = lZeiteintrag.TActivity.ID;
      // Clearing ZeiteintragID keeps BestimmeZeiteintrag from looking up the source entry by an ID
      // left from the request.
      lVM.ZeiteintragID                     = null;

      var lZeiteintrag2                     = lVM.BestimmeZeiteintrag(pKontext);
      lVM.InitialisiereNeuenZeiteintrag(lZeiteintrag2, pKontext);
      // The remarks are assigned after InitialisiereNeuenZeiteintrag, so they take precedence over
      // anything the initialization put there.
      lZeiteintrag2.StrRemarks              = lZeiteintrag.ExternerText;
      lZeiteintrag2.StrIntRemarks           = lZeiteintrag.InternerText;

      // With no start time after initialization, the current time is used, formatted as hours and
      // minutes; for example 14:05 gives "14:05".
      if (string.IsNullOrEmpty(lZeiteintrag2._Von))
        lZeiteintrag2._Von = DateTime.Now.ToString("HH:mm");

      // The copy into the view model comes last so the form shows the carried-over remarks and the
      // start time.
      lVM.ÜbernehmeDatenAusZeiteintrag(lZeiteintrag2, pKontext);

      return View("ZeitDetail", lVM);
      }
    }

  /// <summary>
  /// Adds activity pTaetigkeitID to the logged-in user's favourites, saves, and redirects to the
  /// favourites page of Einstellungen instead of this controller.
  /// </summary>
  public ActionResult ZuFavoritenHinzufuegen(int pTaetigkeitID)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lTätigkeit                                                            = BcTätigkeit.Liefere(pKontext, pTaetigkeitID);
      pKontext.AngemeldeterBenutzer.FügeFavoritHinzu(lTätigkeit);
      Helfer.Speichern(pKontext, false);
      }

    return RedirectToAction("Favoriten", "Einstellungen");
    }

  /// <summary>
  /// Starts rebooking entry pID to another activity. The ID and the Umbuchen command are set on a
  /// view model, and the user is sent to the current selection list. Choosing an activity there
  /// reaches ZeitDetail, which reads both values back.
  /// </summary>
  public ActionResult ZeitUmbuchen(int pID)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                   = new VMLeistungen();
      lVM.AnalysiereRequest(Request);
      lVM.SeitenIcon                = "Zeiteintrag.png";
      lVM.SeitenTitel               = Ress.Umbuchen;
      // Befehl Umbuchen together with UmbuchenEintragId is what the ZeitDetail GET tests to enter
      // its rebooking branch.
      lVM.Befehl                    = VMLeistungen.LeistungenBefehleWert.Umbuchen;
      lVM.UmbuchenEintragId         = pID;
      var lZeiteintrag              = BcZeiteintrag.Liefere(pKontext, pID);

      // The selection list follows AuswahlArt. _UNBEKANNT falls back to the customer list, and a
      // value outside the listed cases throws with the session's AuswahlArt in the message.
      switch (lVM.AuswahlArt)
        {
        case VMLeistungen.AuswahlArtWert._UNBEKANNT:
        case VMLeistungen.AuswahlArtWert.Kunden:
          return RedirectToAction("Kunden");

        case VMLeistungen.AuswahlArtWert.Projekte:
          return RedirectToAction("Projekte");

        case VMLeistungen.AuswahlArtWert.Letzte:
          return RedirectToAction("LetzteTaetigkeiten");
        
        case VMLeistungen.AuswahlArtWert.Favoriten:
          return RedirectToAction("Favoriten");

        default:
          throw new NotImplementedException(string.Format(Ress.UnbekannteAuswahlart, SessionDaten.MeineSession.AuswahlArt.ToString()));
        }
      }
    }

  /// <summary>
  /// GET of the form that books one activity as several time entries at once. The multi-entry
  /// object is determined, given new-entry defaults and copied into the view model.
  /// </summary>
  public ActionResult ZeitMehrfachDetail(int? pTaetigkeitID = null)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                               = new VMZeiteintragMehrfach();
      lVM.AnalysiereRequest(Request);
      lVM.SeitenIcon                        = "Zeiteintrag.png";
      lVM.SeitenTitel                       = Ress.NeuerMehrfacherZeiteintrag;
      lVM.TätigkeitID                       = pTaetigkeitID;

      var lZeiteintrag                      = lVM.BestimmeZeiteintragMehrfach(pKontext);
      lVM.InitialisiereNeuenMehrfachenZeiteintrag(lZeiteintrag);
      lVM.ÜbernehmeDatenAusMehrfachemZeiteintrag(lZeiteintrag);

      return View(lVM);
      }
    }

  /// <summary>
  /// Saves the multi-entry form. Like ZeitDetail it copies form data, checks FehlerVorhanden, then
  /// runs the business rules. On success it creates the individual entries and returns to the time
  /// list.
  /// </summary>
  [HttpPost]
  public ActionResult ZeitMehrfachDetail(VMZeiteintragMehrfach pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      pVM.AnalysiereRequest(Request);
      var lZeiteintrag                      = pVM.BestimmeZeiteintragMehrfach(pKontext);
      pVM.ÜbernehmeDatenInMerfachemZeiteintrag(lZeiteintrag);
      pVM.SeitenTitel                       = Ress.NeuerMehrfacherZeiteintrag;
      pVM.SeitenIcon                        = "Zeiteintrag.png";
      if (pVM.FehlerVorhanden)
        return View("ZeitMehrfachDetail", pVM);

      try
        {
        // Rule check, creation of the individual entries and Helfer.Speichern form one sequence.
        // An ExceptionBasis from any of them skips the later steps and redisplays the form.
        BcZeiteintragMehrfach.PrüfeRegeln(pKontext, lZeiteintrag);
        BcZeiteintragMehrfach.ErzeugeZeiteinträge(pKontext, lZeiteintrag);
        Helfer.Speichern(pKontext);
        }
      catch (ExceptionBasis lException)
        {
        pVM.Fehler                  = lException.Meldung;
        return View("ZeitMehrfachDetail", pVM);
        }

      return RedirectToAction("Zeit");
      }
    }

  /// <summary>
  /// Expense list. The view model is built before the login check, but only Leistungen uses it.
  /// </summary>
  public ActionResult Spesen()
    {
    var lVM = new VMLeistungen(Ress.Spesen) {
        Leistungsart                = VMLeistungen.LeistungsartWert.Spesen
    };

    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Spesen" });

    return Leistungen(lVM);
    }

  /// <summary>
  /// Expense type choice: with pSpesenartID it moves on to the expense form for that type,
  /// otherwise it shows the type list.
  /// </summary>
  public ActionResult Spesenarten(int? pSpesenartID)
    {
    var lVM = new VMLeistungen(Ress.SpesenArtWählen);
    if (pSpesenartID.HasValue)
    {
      return RedirectToAction("SpesenDetail", new { pSpesenartID = pSpesenartID.Value });
    }
    else
    {
      return View(lVM);
    }
    }

  /// <summary>
  /// GET of the expense form, analogous to ZeitDetail but keyed by pID and pSpesenartID, and
  /// without a rebooking branch.
  /// </summary>
  public ActionResult SpesenDetail(int? pID = null, int? pSpesenartID = null)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Spesen" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                               = new VMSpeseneintrag();
      lVM.AnalysiereRequest(Request);
      lVM.SeitenIcon                        = "Speseneintrag.png";
      // Assigned after AnalysiereRequest, so the route parameters, including nulls, replace
      // request-derived IDs.
      lVM.SpesenartID                       = pSpesenartID;
      lVM.SpeseneintragID                   = pID;

      var lSpeseneintrag                    = lVM.BestimmeSpeseneintrag(pKontext);
      // EintragIstNeu decides between applying new-entry defaults and editing the stored expense.
      if (lVM.EintragIstNeu)
      {
        lVM.SeitenTitel                       = Ress.NeuerSpeseneintrag;
        lVM.InitialisiereNeuenSpeseneintrag(lSpeseneintrag, pKontext); 
      }
      else
      {
        lVM.SeitenTitel                       = Ress.Speseneintrag;
      }
      
      lVM.ÜbernehmeDatenAusSpeseneintrag(lSpeseneintrag, pKontext);

      return View(lVM);
      }
    }

  /// <summary>
  /// Saves the expense form. Form errors and ExceptionBasis rule failures redisplay it, and success
  /// redirects to the expense list.
  /// </summary>
  [HttpPost]
  public ActionResult SpesenDetail(VMSpeseneintrag pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Spesen" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      pVM.AnalysiereRequest(Request);
      var lSpeseneintrag                      = pVM.BestimmeSpeseneintrag(pKontext);
      pVM.ÜbernehmeDatenInSpeseneintrag(lSpeseneintrag, pKontext);
      if (pVM.EintragIstNeu)
        pVM.SeitenTitel                       = Ress.NeuerSpeseneintrag;
      else
        pVM.SeitenTitel                       = Ress.Speseneintrag;
      pVM.SeitenIcon                        = "Speseneintrag.png";
      if (pVM.FehlerVorhanden)
        return View("SpesenDetail",pVM);

      try
        {
        // Expense rules are checked before the save, as for time entries.
        new BcSpeseneintrag(pKontext).PrüfeRegelnSpeichern(lSpeseneintrag);

        Helfer.SpeichereInDB(pKontext, lSpeseneintrag, true); // Es ist ausreichend mit dem Speichern des neuen Objektes
        }
      catch (ExceptionBasis lException)
        {
        pVM.Fehler                  = lException.Meldung;
        return View("SpesenDetail", pVM);
        }

      return RedirectToAction("Spesen");
      }
    }

  /// <summary>
  /// Confirmation page for deleting expense pID. The view name comes from the action name,
  /// SpesenLoeschen.
  /// </summary>
  public ActionResult SpesenLoeschen(int? pID)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Spesen" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                   = new VMSpeseneintrag();
      lVM.SpeseneintragID       = pID;
      var lSpeseneintrag        = lVM.BestimmeSpeseneintrag(pKontext);
      lVM.ÜbernehmeDatenAusSpeseneintrag(lSpeseneintrag, pKontext);

      lVM.SeitenTitel = Ress.SpeseneintragLöschenFrage;

      return View(lVM);
      }
    }

  /// <summary>
  /// Deletes the confirmed expense through BcSpeseneintrag and commits it with Helfer.Speichern
  /// before returning to the expense list.
  /// </summary>
  [HttpPost]
  public ActionResult SpesenLoeschen(VMSpeseneintrag pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Spesen" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lSpeseneintrag        = pVM.BestimmeSpeseneintrag(pKontext);
      BcSpeseneintrag.Lösche(pKontext, lSpeseneintrag);
      Helfer.Speichern(pKontext);

      return RedirectToAction("Spesen");
      }
    }

  /// <summary>
  /// Material list: Leistungsart.Material makes Leistungen render the Material view.
  /// </summary>
  public ActionResult Material()
    {
    var lVM = new VMLeistungen(Ress.Material) {
        Leistungsart          = VMLeistungen.LeistungsartWert.Material
    };

    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Material" });

    return Leistungen(lVM);
    }

  /// <summary>
  /// Material type choice: a given pMaterialartID forwards to the material form, otherwise the type
  /// list is shown.
  /// </summary>
  public ActionResult Materialarten(int? pMaterialartID)
    {
    var lVM = new VMLeistungen(Ress.MaterialArtWählen);
    if (pMaterialartID.HasValue)
    {
      return RedirectToAction("MaterialDetail", new { pMaterialartID = pMaterialartID.Value });
    }
    else
    {
      return View(lVM);
    }
    }

  /// <summary>
  /// GET of the material form, mirroring SpesenDetail with material IDs. The route parameters
  /// override request-derived values.
  /// </summary>
  public ActionResult MaterialDetail(int? pID = null, int? pMaterialartID = null)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Material" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                               = new VMMaterialeintrag();
      lVM.AnalysiereRequest(Request);
      lVM.SeitenIcon                        = "Materialeintrag.png";
      lVM.MaterialartID                     = pMaterialartID;
      lVM.MaterialeintragID                 = pID;

      var lMaterialeintrag                  = lVM.BestimmeMaterialeintrag(pKontext);
      if (lVM.EintragIstNeu)
      {
        lVM.SeitenTitel                       = Ress.NeuerMaterialeintrag;
        // Unlike the time and expense versions, initialization of a new material entry gets no
        // context.
        lVM.InitialisiereNeuenMaterialeintrag(lMaterialeintrag); 
      }
      else
      {
        lVM.SeitenTitel                       = Ress.Materialeintrag;
      }
      lVM.ÜbernehmeDatenAusMaterialeintrag(lMaterialeintrag, pKontext);

      return View(lVM);
      }
    }

  /// <summary>
  /// Saves the material form with the same error, rule and redirect sequence as SpesenDetail.
  /// </summary>
  [HttpPost]
  public ActionResult MaterialDetail(VMMaterialeintrag pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Material" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      pVM.AnalysiereRequest(Request);
      var lMaterialeintrag                      = pVM.BestimmeMaterialeintrag(pKontext);
      pVM.ÜbernehmeDatenInMaterialeintrag(lMaterialeintrag, pKontext);
      if (pVM.EintragIstNeu)
        pVM.SeitenTitel                       = Ress.NeuerMaterialeintrag;
      else
        pVM.SeitenTitel                       = Ress.Materialeintrag;
      pVM.SeitenIcon                        = "Materialeintrag.png";
      if (pVM.FehlerVorhanden)
        return View("MaterialDetail",pVM);

      try
        {
        new BcMaterialeintrag(pKontext).PrüfeRegelnSpeichern(lMaterialeintrag);

        Helfer.SpeichereInDB(pKontext, lMaterialeintrag, true); // Es ist ausreichend mit dem Speichern des neuen Objektes
        }
      catch (ExceptionBasis lException)
        {
        pVM.Fehler                  = lException.Meldung;
        return View("MaterialDetail", pVM);
        }

      return RedirectToAction("Material");
      }
    }

  /// <summary>
  /// Confirmation page for deleting material entry pID.
  /// </summary>
  public ActionResult MaterialLoeschen(int? pID)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Material" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                   = new VMMaterialeintrag();
      lVM.MaterialeintragID     = pID;
      var lMaterialeintrag      = lVM.BestimmeMaterialeintrag(pKontext);
      lVM.ÜbernehmeDatenAusMaterialeintrag(lMaterialeintrag, pKontext);

      lVM.SeitenTitel = Ress.MaterialeintragLöschenFrage;

      return View(lVM);
      }
    }

  /// <summary>
  /// Deletes the confirmed material entry, commits through Helfer.Speichern and returns to the
  /// material list.
  /// </summary>
  [HttpPost]
  public ActionResult MaterialLoeschen(VMMaterialeintrag pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Material" });

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lMaterialeintrag      = pVM.BestimmeMaterialeintrag(pKontext);
      BcMaterialeintrag.Lösche(pKontext, lMaterialeintrag);
      Helfer.Speichern(pKontext);

      return RedirectToAction("Material");
      }
    }

  /// <summary>
  /// Entry page: no Leistungsart is set here, so Leistungen renders whatever type a freshly built
  /// VMLeistungen reports.
  /// </summary>
  public ActionResult Index()
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    return Leistungen(new VMLeistungen());
    }

  /// <summary>
  /// Starts a new entry by routing to the selection list that fits the current service type and
  /// selection mode.
  /// </summary>
  public ActionResult NeuerEintrag()
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Index" });

    // Clearing Befehl to VonIDGesteuert and UmbuchenEintragId to -1 ends any unfinished rebooking,
    // so ZeitDetail later creates a new entry instead.
    var lVM                               = new VMLeistungen {
        Befehl              = VMLeistungen.LeistungenBefehleWert.VonIDGesteuert,
        UmbuchenEintragId   = -1
    };

    // Leistungsart and AuswahlArt are read from a view model this request did not fill, so they
    // come from whatever state VMLeistungen draws on.
    switch (lVM.Leistungsart)
      {
      case VMLeistungen.LeistungsartWert.Zeit:
        switch (lVM.AuswahlArt)
          {
          case VMLeistungen.AuswahlArtWert._UNBEKANNT:
          case VMLeistungen.AuswahlArtWert.Kunden:
            return RedirectToAction("Kunden");

          case VMLeistungen.AuswahlArtWert.Projekte:
            return RedirectToAction("Projekte");

          case VMLeistungen.AuswahlArtWert.Letzte:
            return RedirectToAction("LetzteTaetigkeiten");
          
          case VMLeistungen.AuswahlArtWert.Favoriten:
            return RedirectToAction("Favoriten");

          default:
            throw new NotImplementedException(string.Format(Ress.UnbekannteAuswahlart, SessionDaten.MeineSession.AuswahlArt.ToString()));
          }

      // Expenses offer only the customer or project lists. Letzte and Favoriten fall back to
      // customers here.
      case VMLeistungen.LeistungsartWert.Spesen:
        switch (lVM.AuswahlArt)
          {
          case VMLeistungen.AuswahlArtWert._UNBEKANNT:
          case VMLeistungen.AuswahlArtWert.Kunden:
          case VMLeistungen.AuswahlArtWert.Letzte:
          case VMLeistungen.AuswahlArtWert.Favoriten:
            return RedirectToAction("Kunden");

          case VMLeistungen.AuswahlArtWert.Projekte:
            return RedirectToAction("Projekte");

          default:
            throw new NotImplementedException(string.Format(Ress.UnbekannteAuswahlart, SessionDaten.MeineSession.AuswahlArt.ToString()));
          }

      // Material follows the same mapping as expenses: only Projekte leads to the project list,
      // and every other listed mode leads to customers.
      case VMLeistungen.LeistungsartWert.Material:
        switch (lVM.AuswahlArt)
          {
          case VMLeistungen.AuswahlArtWert._UNBEKANNT:
          case VMLeistungen.AuswahlArtWert.Kunden:
          case VMLeistungen.AuswahlArtWert.Letzte:
          case VMLeistungen.AuswahlArtWert.Favoriten:
            return RedirectToAction("Kunden");

          case VMLeistungen.AuswahlArtWert.Projekte:
            return RedirectToAction("Projekte");

          default:
            throw new NotImplementedException(string.Format(Ress.UnbekannteAuswahlart, SessionDaten.MeineSession.AuswahlArt.ToString()));
          }
            
      // A Leistungsart outside Zeit, Spesen and Material throws instead of redirecting.
      default:
        throw new NotImplementedException(string.Format(Ress.LeistungsartUnbekannt, lVM.Leistungsart.ToString()));
      }
    }

  /// <summary>
  /// Starts a multi-entry booking. Only time is supported, and any other Leistungsart throws.
  /// </summary>
  public ActionResult NeuerMehrfacherEintrag()
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Index" });

    // Befehl NeuerMehrfacherEintrag is what Taetigkeiten, Favoriten and LetzteTaetigkeiten test to
    // send the chosen activity to ZeitMehrfachDetail instead of ZeitDetail.
    var lVM                               = new VMLeistungen() {
        Befehl                = VMLeistungen.LeistungenBefehleWert.NeuerMehrfacherEintrag
    };

    if (lVM.Leistungsart == VMLeistungen.LeistungsartWert.Zeit)
      {
      switch (lVM.AuswahlArt)
        {
        case VMLeistungen.AuswahlArtWert._UNBEKANNT:
        case VMLeistungen.AuswahlArtWert.Kunden:
          return RedirectToAction("Kunden");

        case VMLeistungen.AuswahlArtWert.Projekte:
          return RedirectToAction("Projekte");

        case VMLeistungen.AuswahlArtWert.Letzte:
          return RedirectToAction("LetzteTaetigkeiten");
        
        case VMLeistungen.AuswahlArtWert.Favoriten:
          return RedirectToAction("Favoriten");

        default:
          throw new NotImplementedException(string.Format(Ress.UnbekannteAuswahlart, SessionDaten.MeineSession.AuswahlArt.ToString()));
        }
      }
    else
      {
      throw new NotImplementedException(string.Format(Ress.LeistungsartUnbekannt, lVM.Leistungsart.ToString()));
      }
    }

  /// <summary>
  /// Renders a list page named after Leistungsart, so LeistungsartWert.Spesen renders the view
  /// "Spesen". A value without a case below keeps its existing title.
  /// </summary>
  private ActionResult Leistungen(VMLeistungen pVM)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Zeit" });

    switch (pVM.Leistungsart)
      {
      case VMLeistungen.LeistungsartWert.Zeit:
        pVM.SeitenTitel                 = Ress.Zeit;
        break;

      case VMLeistungen.LeistungsartWert.Spesen:
        pVM.SeitenTitel                 = Ress.Spesen;
        break;
        
      case VMLeistungen.LeistungsartWert.Material:
        pVM.SeitenTitel                 = Ress.Material;
        break;
      }
    
    return View(pVM.Leistungsart.ToString(), pVM);
    }

  /// <summary>
  /// Activity list of a project. If an activity is already chosen it forwards straight to the
  /// single or multi time form. At least one of the two IDs must be given, or an
  /// ApplicationException is thrown.
  /// </summary>
  public ActionResult Taetigkeiten(int? pProjektID, int? pTaetigkeitID)
    {
    if (!pProjektID.HasValue && !pTaetigkeitID.HasValue)
      throw new System.ApplicationException("Projekt oder Tätigkeit muss angegeben werden!");

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext               = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                               = new VMLeistungen();

      // pTaetigkeitID wins over pProjektID, and Befehl picks the target: NeuerMehrfacherEintrag
      // goes to ZeitMehrfachDetail, any other value goes to ZeitDetail.
      if (pTaetigkeitID.HasValue)
        {
        if (lVM.Befehl == VMLeistungen.LeistungenBefehleWert.NeuerMehrfacherEintrag)
          return RedirectToAction("ZeitMehrfachDetail", new { pTaetigkeitID = pTaetigkeitID });
        else
          return RedirectToAction("ZeitDetail", new { pTaetigkeitID = pTaetigkeitID });
        }

      lVM.ProjektID                         = pProjektID;
      lVM.Projekt                           = (!pProjektID.HasValue
                                              ? null
                                              : BcProjekt.Liefere(pKontext, pProjektID.Value));

      lVM.SeitenTitel                       = string.Format(Ress.TätigkeitenZu, lVM.Projekt.StrDesignation);

      // Visibility of the project to the logged-in user is checked before the view is returned. A
      // ProjektException ends the request without showing the list.
      PrüfeZugriff(lVM.Projekt, pKontext);

      return View(lVM);
      }

    }

  /// <summary>
  /// Lets the request continue when the project is visible to all or the logged-in user is in its
  /// ProjektTeam. Otherwise it throws ProjektException with KeinZugriff.
  /// </summary>
  private void PrüfeZugriff(TProject pProjekt, IKontext pKontext)
    {
    if (pProjekt.BVisibleForAll)
      return;

    // Team members are matched by TEmployee.ID against the logged-in user's ID, so one match is
    // enough.
    var lMitglied = pProjekt.ProjektTeam.Where(lMitglied => lMitglied.TEmployee.ID == pKontext.AngemeldeterBenutzer.ID)
                                        .FirstOrDefault();
    if (lMitglied == null)
      throw new ICE.ProjektException(ICE.ProjektException.ExDetail.KeinZugriff);
    }

  /// <summary>
  /// Project group choice for expenses and material. With a known structure it goes straight to the
  /// type choice. Otherwise it lists the project's active groups, or skips the list when the
  /// project has none.
  /// </summary>
  public ActionResult Gruppen(int? pProjektID, int? pStrukturID)
    {
    if (!pStrukturID.HasValue && !pProjektID.HasValue)
      throw new System.ApplicationException("Struktur oder Projekt muss angegeben werden!");

    var lVM                                 = new VMLeistungen();

    // With pStrukturID present nothing is loaded from the database. The structure is stored on the
    // view model and the type list of the current Leistungsart follows.
    if (pStrukturID.HasValue)
      { // Der Bezug der Leistung zu einer Gruppe ist bereits bekannt
      lVM.StrukturID                        = pStrukturID.Value;
      switch (lVM.Leistungsart)
        {
        case VMLeistungen.LeistungsartWert.Spesen:
          return RedirectToAction("Spesenarten");

        case VMLeistungen.LeistungsartWert.Material:
          return RedirectToAction("Materialarten");

        default:
          throw new System.ApplicationException("Unbekannte Leistungsart");
        }
      }

    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext               = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      // pProjektID must have a value on this path, because the guard above rules out both IDs
      // missing and pStrukturID was not given.
      lVM.ProjektID                         = pProjektID.Value;
      lVM.Projekt                           = BcProjekt.Liefere(pKontext, pProjektID.Value);

      PrüfeZugriff(lVM.Projekt, pKontext);

      var lProjektgruppen                   = new System.Collections.Generic.List<TStructure>();
      // Collects all active groups below the project's root structure, depth first.
      FülleProjektgruppen(lProjektgruppen, lVM.Projekt.Struktur());

      // With at least one group, the root structure goes at index 0, so the project itself can be
      // chosen as well as its groups, and no structure is preselected.
      if (lProjektgruppen.Count > 0)
        {
        lVM.StrukturID                      = null;
        lProjektgruppen.Insert(0, lVM.Projekt.Struktur());
        lVM.SeitenTitel                     = string.Format(Ress.GruppenZu, lVM.Projekt.StrDesignation);
        lVM.Gruppen                         = lProjektgruppen;
        return View(lVM);
        }

      // With no groups the root structure is preselected, and the user goes directly to the
      // expense or material type choice.
      lVM.StrukturID                        = lVM.Projekt.Struktur().ID;

      switch (lVM.Leistungsart)
        {
        case VMLeistungen.LeistungsartWert.Spesen:
            return RedirectToAction("Spesenarten");

        case VMLeistungen.LeistungsartWert.Material:
            return RedirectToAction("Materialarten");

        default:
            throw new System.ApplicationException("Unbekannte Leistungsart");
        }        
      }
    }

  /// <summary>
  /// Appends the active group children of pStruktur in sorted order, each followed at once by its
  /// own descendants. For a root with groups A (child A1) and B the list becomes A, A1, B.
  /// </summary>
  private void FülleProjektgruppen(List<TStructure> pProjektgruppen, TStructure pStruktur)
    {
    // Only children that are both active and groups are taken. Inactive groups are skipped
    // together with everything below them.
    var lGruppen                        = pStruktur._Unterstrukturen().Where(x => x._IstAktiv && x.IstGruppe).ToList();
    foreach (var lGruppe in SortiereStrukturen(lGruppen))
      {
      pProjektgruppen.Add(lGruppe);
      FülleProjektgruppen(pProjektgruppen, lGruppe);
      }
    }

  /// <summary>
  /// Sortiert eine Liste von Strukturen ohne Kopien zu erzeugen. Datenobjekte werden vermutlich noch von anderen DB Datenobjekten referenziert. Aus diesem Grund sollten neue Datenobjekte nicht erzeugt werden.
  /// </summary>
  private List<TStructure> SortiereStrukturen (IList<TStructure> pListe)
    {
    var lProjektgruppen         = new List<TStructure>(pListe);
    lProjektgruppen.Sort(delegate (TStructure p1, TStructure p2)
      {
      // The weights order by ArtDerStruktur descending, then _LSortIndex ascending, then
      // StrDesignation, provided each CompareTo yields -1, 0 or 1. Example: p1 (Art 2, index 5,
      // "B") against p2 (Art 1, index 3, "A") gives -100 + 10 + 1 = -89, so p1 comes first because
      // the higher Art dominates.
      int lResult               = 100 * p2.ArtDerStruktur.CompareTo(p1.ArtDerStruktur) + 10 * p1._LSortIndex.CompareTo(p2._LSortIndex) + p1.StrDesignation.CompareTo(p2.StrDesignation);
      return lResult;
      }
      );
    return lProjektgruppen;
    }

  /// <summary>
  /// Project choice. A given pProjektID is checked for access and forwarded by service type: time
  /// goes to the activities, material and expenses go to the groups. Otherwise a project list is
  /// shown for one customer or without a customer filter.
  /// </summary>
  public ActionResult Projekte(int? pKundenID, int? pProjektID)
    {
    using (Request?.LogonUserIdentity?.Impersonate())
      {
      using IKontext pKontext                                                   = Helfer.ErzeugeKontext(Request?.LogonUserIdentity);
      var lVM                               = new VMLeistungen();
      if (pProjektID.HasValue)
        {
        lVM.ProjektID                           = pProjektID.Value;
        lVM.Projekt                             = (!pProjektID.HasValue
                                                    ? null
                                                    : BcProjekt.Liefere(pKontext, pProjektID.Value));

        PrüfeZugriff(lVM.Projekt, pKontext);

        switch (lVM.Leistungsart)
          {
          case VMLeistungen.LeistungsartWert.Zeit:
            return RedirectToAction("Taetigkeiten", new {pProjektID = lVM.ProjektID.Value});

          case VMLeistungen.LeistungsartWert.Material:
          case VMLeistungen.LeistungsartWert.Spesen:
            return RedirectToAction("Gruppen", new {pProjektID = lVM.ProjektID.Value});
                                                        
          default:
            throw new System.NotImplementedException();
          }
        }

      // A customer filter titles the list with the customer's name. Without one the generic title
      // is used, and AuswahlArt becomes Projekte.
      if (pKundenID.HasValue)
        {
        lVM.KundenID                            = pKundenID.Value;
        var lKundenName                         = lVM.BestimmeKundenName(pKontext);
        lVM.SeitenTitel                         = string.Format(Ress.ProjekteVon, lKundenName);
        }
      else
        {
        lVM.SeitenTitel                         = Ress.ProjektAuswählen;
        lVM.AuswahlArt                          = VMLeistungen.AuswahlArtWert.Projekte;
        }

      return View(lVM);
      }
    }

  /// <summary>
  /// Customer list. A chosen customer forwards to that customer's projects, and showing the list
  /// sets AuswahlArt to Kunden.
  /// </summary>
  public ActionResult Kunden(int? pKundenID = null)
    {
    if (pKundenID.HasValue)
      return RedirectToAction("Projekte", new { pKundenID = pKundenID.Value });

    var lVM                                 = new VMLeistungen(Ress.KundeAuswählen);
    lVM.AuswahlArt                          = VMLeistungen.AuswahlArtWert.Kunden;

    return View(lVM);
    }

  /// <summary>
  /// Favourites list. A chosen activity forwards to the single or multi time form according to
  /// Befehl, as in Taetigkeiten.
  /// </summary>
  public ActionResult Favoriten(int? pTaetigkeitID = null)
    {
    var lVM                                 = new VMLeistungen(Ress.AusFavoriten);
    lVM.AuswahlArt                          = VMLeistungen.AuswahlArtWert.Favoriten;

    if (pTaetigkeitID.HasValue)
      {
      if (lVM.Befehl == VMLeistungen.LeistungenBefehleWert.NeuerMehrfacherEintrag)
        return RedirectToAction("ZeitMehrfachDetail", new {pTaetigkeitID = pTaetigkeitID});
      else
        return RedirectToAction("ZeitDetail", new {pTaetigkeitID = pTaetigkeitID});
      }

    return View(lVM);
    }

  /// <summary>
  /// Recently used activities, with the same forwarding of a chosen activity as Favoriten.
  /// </summary>
  public ActionResult LetzteTaetigkeiten(int? pTaetigkeitID = null)
    {
    var lVM                                 = new VMLeistungen(Ress.LetzteTätigkeiten);
    lVM.AuswahlArt                          = VMLeistungen.AuswahlArtWert.Letzte;

    if (pTaetigkeitID.HasValue)
      {
      if (lVM.Befehl == VMLeistungen.LeistungenBefehleWert.NeuerMehrfacherEintrag)
        return RedirectToAction("ZeitMehrfachDetail", new {pTaetigkeitID = pTaetigkeitID});
      else
        return RedirectToAction("ZeitDetail", new {pTaetigkeitID = pTaetigkeitID});
      }

    return View(lVM);
    }

  /// <summary>
  /// Shows the date picker for the working date.
  /// </summary>
  public ActionResult Datum()
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Datum" });

    var lVM                                 = new VMDatumswahl(Ress.DatumWählen);
    return View(lVM);
    }

  [HttpPost]
  public ActionResult Datum(VMDatumswahl pVM)
    {
    // The posted date goes through SetzeDatum, which also performs the login check.
    return SetzeDatum(pVM.Datum);
    }

  public ActionResult DatumHeute()
    {
    return SetzeDatum(System.DateTime.Today);
    }

  /// <summary>
  /// The shortcut dates (start of week, first of this or last month) come from the properties of a
  /// fresh VMDatumswahl.
  /// </summary>
  public ActionResult DatumAnfangWoche()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();

    return SetzeDatum(lVMDatumsWahl.DatumAnfangWoche);
    }

  public ActionResult DatumErsterDesMonats()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();

    return SetzeDatum(lVMDatumsWahl.DatumErsterDesMonats);
    }

  public ActionResult DatumErsterDesVorMonats()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();
    return SetzeDatum(lVMDatumsWahl.DatumErsterDesVorMonats);
    }

  /// <summary>
  /// Stores pDatum on a VMLeistungen and returns to the list of the current service type. The view
  /// model is dropped afterwards, so the date survives only through whatever the Datum setter
  /// stores beyond the instance.
  /// </summary>
  private ActionResult SetzeDatum(DateTime pDatum)
    {
    if (!LeistungenController.IstBenutzerAngemeldet)
      return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Leistungen", pAction = "Datum" });

    VMLeistungen lVM = new VMLeistungen();
    lVM.Datum = pDatum;

    // The action name is the Leistungsart name, so Material leads back to the Material action.
    return RedirectToAction(lVM.Leistungsart.ToString());
    }

  /// <summary>
  /// Moves one week back from the date a fresh VMDatumswahl reports: a Wednesday gives the previous
  /// Wednesday.
  /// </summary>
  public ActionResult WocheLinks()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();

    return SetzeDatum(lVMDatumsWahl.Datum.AddDays(-7));
    }

  /// <summary>
  /// One day back: a Monday gives the Sunday before.
  /// </summary>
  public ActionResult TagLinks()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();

    return SetzeDatum(lVMDatumsWahl.Datum.AddDays(-1));
    }

  /// <summary>
  /// One week forward from the current date; adding seven days to the 28th of a 30-day month gives
  /// the 5th of the next month.
  /// </summary>
  public ActionResult WocheRechts()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();

    return SetzeDatum(lVMDatumsWahl.Datum.AddDays(+7));
    }

  /// <summary>
  /// One day forward. AddDays rolls over the month and year ends, so 31 December gives 1 January.
  /// </summary>
  public ActionResult TagRechts()
    {
    var lVMDatumsWahl                       = new VMDatumswahl();
    
    return SetzeDatum(lVMDatumsWahl.Datum.AddDays(+1));
    }
  }
}
