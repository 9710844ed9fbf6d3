/*
 * Serves the task pages: three list actions that check only the login and pick a display mode, and
 * a detail form that loads or creates a task and saves posted changes. The detail actions
 * impersonate the request's Windows identity and keep an IKontext open while they work. After a
 * successful save the user is sent to the list that matches the saved entry's classification and
 * status.
 */
using System;
using System.Web.Mvc;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Konstanten = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Client.UI.Web.Controllers
{
    /// <summary>Aufgaben-Übersicht</summary>
    public class AufgabenController : BasisController
    {
        /// <summary>
        /// Has no page of its own and forwards to the open-task list.
        /// </summary>
        public ActionResult Index()
        {
            return RedirectToAction("Offen");
        }

        /// <summary>
        /// The three list actions differ only in the AnzeigeWert they set and the action they pass
        /// back after login; none of them opens a context.
        /// </summary>
        public ActionResult Offen()
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Aufgaben", pAction = nameof(Offen) });
            }
            else
            {
                VMAufgaben lEintrag = new VMAufgaben(Ress.Aufgaben);
                lEintrag.Anzeige = VMAufgaben.AnzeigeWert.Offen;
                return View(lEintrag);
            }
        }

        public ActionResult Erledigt()
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Aufgaben", pAction = nameof(Erledigt) });
            }
            else
            {
                VMAufgaben lEintrag = new VMAufgaben(Ress.Aufgaben);
                lEintrag.Anzeige = VMAufgaben.AnzeigeWert.Erledigt;
                return View(lEintrag);
            }
        }

        public ActionResult Notizen()
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Aufgaben", pAction = nameof(Notizen) });
            }
            else
            {
                VMAufgaben lEintrag = new VMAufgaben(Ress.Aufgaben);
                lEintrag.Anzeige = VMAufgaben.AnzeigeWert.Notizen;
                return View(lEintrag);
            }
        }


        /// <summary>
        /// GET form: BestimmeAufgabe resolves the task for the given ID, and
        /// ÜbernehmeDatenAusAufgabe fills the view model from it inside the same context.
        /// </summary>
        public ActionResult AufgabenDetail(int? pAufgabeID = null)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Aufgaben", pAction = nameof(Offen) });
            }
            else
            {
                using (Request?.LogonUserIdentity?.Impersonate())
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMAufgabe lEintrag = new VMAufgabe(Ress.Aufgabe);
                    lEintrag.AufgabeID = pAufgabeID;
                    TTask lAufgabe = lEintrag.BestimmeAufgabe(lKontext);
                    lEintrag.ÜbernehmeDatenAusAufgabe(lAufgabe);
                    return View(lEintrag);
                }
            }
        }

        [HttpPost]
        public ActionResult AufgabenDetail(VMAufgabe pVM)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Aufgaben", pAction = nameof(Offen) });
            }
            using (Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
            {
                // Request analysis, lookup and copying all happen before FehlerVorhanden is read,
                // so a problem found in these steps leads back to the form without saving.
                pVM.AnalysiereRequest(Request);
                TTask lTask = pVM.BestimmeAufgabe(lKontext);
                pVM.ÜbernehmeDatenInAufgabe(lTask);

                if (pVM.AufgabeIstNeu)
                {
                    pVM.SeitenTitel = Ress.NeueAufgabe;
                }
                else
                {
                    pVM.SeitenTitel = Ress.Aufgabe;
                }

                //Seiten-Icon
                pVM.SeitenIcon = "Aufgaben.png";

                if (pVM.FehlerVorhanden)
                {
                    return View("AufgabenDetail", pVM);
                }
                else
                {
                    // A DatenbankException returns the form with its message; the redirect switch
                    // below runs only after a successful save.
                    try
                    {
                        Helfer.SpeichereInDB(lKontext, lTask, true);
                    }
                    catch (DatenbankException ex)
                    {
                        pVM.Fehler = ex.Meldung;
                        return View("AufgabenDetail", pVM);
                    }
                    // Picks the list that shows the saved entry: a task with status Erledigt goes
                    // to Erledigt, other tasks and appointments (Termin) go to Offen, warnings go
                    // to Notizen, and any other classification goes to Offen. For example, a task
                    // saved as Erledigt lands on the completed list.
                    switch (lTask.AktivitätstypKlassifizierung.Wert)
                    {
                        case AktivitätstypKlassifizierung.Entität.Aufgabe:
                            if (lTask.AufgabenStatus.ID == (int)AufgabenStatus.Konstanten.Erledigt)
                            {
                                return RedirectToAction("Erledigt");
                            }
                            else
                            {
                                return RedirectToAction("Offen");
                            }
                        case AktivitätstypKlassifizierung.Entität.Termin:
                            return RedirectToAction("Offen");
                        case AktivitätstypKlassifizierung.Entität.Warnung:
                            return RedirectToAction("Notizen");
                        default:
                            return RedirectToAction("Offen");
                    }
                }
            }
        }
    }
}
