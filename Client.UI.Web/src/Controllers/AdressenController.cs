/*
 * Serves the address pages for contacts and organisations: list pages, detail forms that load or
 * create a record, and post handlers that write form data back and save it. Every action first
 * checks the login state and, if there is none, redirects to the Anmeldung login with the
 * controller and action to return to. It then impersonates the request's Windows identity, opens
 * an IKontext and checks the signed-in user's ZugriffAdressen rights: Lesen for display and Ändern
 * for saving. Detail pages follow one order: find or create the entity, copy data between it and
 * the view model, then render or save. A failed save shows the form again with the database
 * message instead of redirecting.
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
    public class AdressenController : BasisController
    {
        /// <summary>
        /// Has no page of its own and forwards to the organisation list.
        /// </summary>
        public ActionResult Index()
        {
            return RedirectToAction("Organisationen");
        }

        /// <summary>
        /// Lists contacts; the optional organisation ID goes into the view model unchanged, so a
        /// missing value reaches the view as null.
        /// </summary>
        public ActionResult Kontakte(int? pOrganisationID = null)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Kontakte) });
            }
            else
            {
                // If LogonUserIdentity is null, the impersonation expression yields null, which
                // using simply skips; otherwise disposing it ends the impersonation when the block
                // is left.
                using (Request?.LogonUserIdentity?.Impersonate())
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen)
                    {
                        return RedirectToAction("KeinZugriff", "Home");
                    }
                }
            }

            // The context is already disposed here; the list model is built only from the title,
            // display mode and organisation ID, with no database access.
            VMAdressen lEintrag = new VMAdressen(Ress.Kontakte)
            {
                Anzeige = VMAdressen.AnzeigeWert.Kontakte,
                OrganisationID = pOrganisationID
            };
            return View(lEintrag);
        }

        /// <summary>
        /// GET form for one contact: BestimmeKontakt resolves the contact for the given ID after
        /// the read check has passed.
        /// </summary>
        public ActionResult KontaktDetail(int? pKontaktID = null)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Kontakte) });
            }
            else
            {
                using (Request?.LogonUserIdentity?.Impersonate())
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMKontakt lEintrag = new VMKontakt(Ress.Kontakt);
                    if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen)
                    {
                        return RedirectToAction("KeinZugriff", "Home");
                    }
                    else
                    {
                        lEintrag.KontaktID = pKontaktID;
                        TContact lKontakt = lEintrag.BestimmeKontakt(lKontext);
                        // A contact the view model marks as new gets the new-contact title and is
                        // filled with defaults first, so the copy below shows those defaults.
                        if (lEintrag.KontaktIstNeu)
                        {
                            lEintrag.SeitenTitel = Ress.NeuerKontakt;
                            lEintrag.InitialisiereNeuenKontakt(lKontakt);
                        }
                        else
                        {
                            lEintrag.SeitenTitel = Ress.Kontakt;
                        }

                        lEintrag.ÜbernehmeDatenAusKontakt(lKontakt, lKontext);
                        // Set again after the copy so the view carries the requested ID, whatever
                        // ÜbernehmeDatenAusKontakt left in KontaktID; a null request value stays
                        // null.
                        lEintrag.KontaktID = pKontaktID;

                        return View(lEintrag);
                    }
                }
            }
        }

        /// <summary>
        /// Saves a posted contact form; this needs Ändern rights rather than Lesen.
        /// </summary>
        [HttpPost]
        public ActionResult KontaktDetail(VMKontakt pVM)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Kontakte) });
            }
            else
            {
                using (Request?.LogonUserIdentity?.Impersonate())
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern)
                    {
                        return RedirectToAction("KeinZugriff", "Home");
                    }

                    // The request is analysed first, then the contact is resolved and the posted
                    // values are copied into it, so the error check below runs only after the
                    // entity holds the form data.
                    pVM.AnalysiereRequest(Request);
                    TContact lKontakt = pVM.BestimmeKontakt(lKontext);
                    pVM.ÜbernehmeDatenInKontakt(lKontakt);

                    if (pVM.KontaktIstNeu)
                    {
                        pVM.SeitenTitel = Ress.NeuerKontakt;
                    }
                    else
                    {
                        pVM.SeitenTitel = Ress.Kontakt;
                    }

                    //Seiten-Icon
                    pVM.SeitenIcon = "Adressen.png";

                    // On an error the form is shown again with the posted values and the title set
                    // above; nothing is saved.
                    if (pVM.FehlerVorhanden)
                    {
                        return View("KontaktDetail", pVM);
                    }
                    else
                    {
                        // A DatenbankException keeps the user on the form with its message in
                        // Fehler; only a successful save redirects to the contact list.
                        try
                        {
                            Helfer.SpeichereInDB(lKontext, lKontakt, true);
                        }
                        catch (DatenbankException ex)
                        {
                            pVM.Fehler = ex.Meldung;
                            return View("KontaktDetail", pVM);
                        }

                        return RedirectToAction("Kontakte");
                    }
                }
            }
        }

        /// <summary>
        /// Loads the contact with the given ID and, if it has an organisation, copies that
        /// organisation's address data into the view model through
        /// BcOrganisation.ÜbernehmeAdressdaten. The result is rendered with the KontaktDetail form
        /// and not saved; the copied values reach the database only when the user posts that form.
        /// </summary>
        public ActionResult DatenAusOrg(int pID)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Kontakte) });
            }
            using (Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
            {
                if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen)
                {
                    return RedirectToAction("KeinZugriff", "Home");
                }

                VMKontakt lEintrag = new VMKontakt(Ress.Kontakt);
                lEintrag.KontaktID = pID;
                TContact lKontakt = lEintrag.BestimmeKontakt(lKontext);
                lEintrag.SeitenTitel = Ress.Kontakt;
                
                lEintrag.ÜbernehmeDatenAusKontakt(lKontakt, lKontext);
                if (lEintrag.OrganisationZugewiesen)
                {
                    BcOrganisation.ÜbernehmeAdressdaten(lEintrag.Organisation, lEintrag);
                }

                return View("KontaktDetail", lEintrag);
            }             
        }

        /// <summary>
        /// Organisation list; as in Kontakte, the context is used only for the read check and is
        /// disposed before the view model is built.
        /// </summary>
        public ActionResult Organisationen()
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Organisationen) });
            }
            else
            {
                using (Request?.LogonUserIdentity?.Impersonate())
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen)
                    {
                        return RedirectToAction("KeinZugriff", "Home");
                    }
                }
            }

            VMAdressen lEintrag = new VMAdressen(Ress.Organisationen)
            {
                Anzeige = VMAdressen.AnzeigeWert.Organisationen
            };
            return View(lEintrag);
        }

        /// <summary>
        /// GET form for one organisation: if the view model marks it as new, a fresh entity comes
        /// from BcOrganisation.Erzeuge instead of a lookup, and the form is filled from that
        /// entity.
        /// </summary>
        public ActionResult OrganisationDetail(int? pOrgID = null)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Organisationen) });
            }
            else
            {
                using (Request?.LogonUserIdentity?.Impersonate())
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen)
                    {
                        return RedirectToAction("KeinZugriff", "Home");
                    }
                    else
                    {
                        VMOrganisation lEintrag = new VMOrganisation(Ress.Organisation);
                        lEintrag.OrgID = pOrgID;
                        TOrganization lOrganisation = lEintrag.OrganisationIstNeu ? BcOrganisation.Erzeuge(lKontext) : lEintrag.BestimmeOrganisation(lKontext);
                        lEintrag.ÜbernehmeDatenAusOrganisation(lOrganisation, lKontext);
                        // Set again after the copy so the view keeps the requested ID; a null
                        // request value stays null.
                        lEintrag.OrgID = pOrgID;

                        return View(lEintrag);
                    }
                }
            }
        }

        /// <summary>
        /// Saves a posted organisation form and needs Ändern rights; a new organisation is created
        /// and an existing one is looked up before the form values are copied in.
        /// </summary>
        [HttpPost]
        public ActionResult OrganisationDetail(VMOrganisation pVM)
        {
            if (!IstBenutzerAngemeldet)
            {
                return RedirectToAction("Anmelden", "Anmeldung", new { pController = "Adressen", pAction = nameof(Organisationen) });
            }
            using (Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
            {
                if (!lKontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern)
                {
                    return RedirectToAction("KeinZugriff", "Home");
                }

                pVM.AnalysiereRequest(Request);
                TOrganization lOrg = pVM.OrganisationIstNeu ? BcOrganisation.Erzeuge(lKontext) : pVM.BestimmeOrganisation(lKontext);
                pVM.ÜbernehmeDatenInOrganisation(lOrg);

                if (pVM.OrganisationIstNeu)
                {
                    pVM.SeitenTitel = Ress.NeueOrganisation;
                }
                else
                {
                    pVM.SeitenTitel = Ress.Organisation;
                }

                //Seiten-Icon
                pVM.SeitenIcon = "Organisation.png";

                if (pVM.FehlerVorhanden)
                {
                    return View("OrganisationDetail", pVM);
                }
                else
                {
                    try
                    {
                        // Here the redirect sits inside the try, so it is reached only when
                        // SpeichereInDB returns without a DatenbankException.
                        Helfer.SpeichereInDB(lKontext, lOrg, true);
                        return RedirectToAction("Organisationen");
                    }
                    catch (DatenbankException ex)
                    {
                        pVM.Fehler = ex.Meldung;
                        return View("OrganisationDetail", pVM);
                    }
                }
            }
        }
    }
}
