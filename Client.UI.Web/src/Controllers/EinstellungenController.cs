/*
 * Handles the per-user settings pages: language, password, display flags, work mode, favourites
 * and the count of recent activities. Every action first checks IstBenutzerAngemeldet and, if no
 * one is logged in, redirects to the Anmelden action with the controller and action to return to.
 * Settings kept in the employee record follow one pattern: impersonate the request's Windows
 * identity, open a context for it, change AngemeldeterBenutzer.MitarbeiterDaten, call
 * Helfer.Speichern, then redirect or render the Index view. The HTML5 control flag is the
 * exception and is written only to the session.
 */
using Client.UI.Web.Models;
using static Client.UI.Web.Models.SessionDaten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web.Mvc;
using TFavorite = Cytanex.TimeSafeLeistungserfassung.Daten.TFavorite;

namespace Client.UI.Web.Controllers
{
    public partial class EinstellungenController : BasisController
    {
        #region Methoden

        /// <summary>
        /// Shows the settings start page; it is the only action here that sets SeitenIcon, since
        /// the actions that render the Index view directly build a VMBasis without it.
        /// </summary>
        public ActionResult Index()
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                // Anonymous users are sent to the login action, which is handed Einstellungen and
                // Index as pController and pAction.
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            var lVM = new VMBasis(Ress.Einstellungen)
            {
                SeitenIcon = "Einstellungen.png"
            };

            return base.View(lVM);
        }

        /// <summary>
        /// DeutschProjekt is used when the request carries no pSprache value.
        /// </summary>
        public ActionResult Sprache(TLanguage.SprachenDB pSprache = TLanguage.SprachenDB.DeutschProjekt)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            // The choice is stored twice, in the session here and in the employee record below.
            MeineSession.Sprache = pSprache;
            // SetzeSprache also receives the browser's Accept-Language header and runs only after
            // the session value has been changed.
            SetzeSprache(Request.Headers["Accept-Language"]);

            // If the request has no logon identity the null-conditional chain yields null, which
            // using accepts, so the block runs without impersonation.
            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    // The enum is cast to int and resolved to a language entity through
                    // BcSprache.Liefere before it is assigned to the employee record.
                    lKontext.AngemeldeterBenutzer.MitarbeiterDaten.TLanguage = BcSprache.Liefere(lKontext, (int)pSprache);
                    Helfer.Speichern(lKontext, false);
                }
            }

            // Redirecting instead of rendering lets the Index action rebuild its model, icon
            // included.
            return base.RedirectToAction("Index");
        }

        /// <summary>
        /// Shows an empty password form titled with Ress.PasswortÄndern.
        /// </summary>
        public ActionResult Passwort()
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            VMPasswort lVM = new VMPasswort(Ress.PasswortÄndern);

            return base.View(lVM);
        }

        /// <summary>
        /// Checks run in a fixed order and report only the first failure: wrong current password,
        /// then differing new entries, then blank entries. With a correct current password, new
        /// entries "a" and "b" give PasswortFehlerBestätigungFalsch, while "  " and "  " give
        /// PasswortFehlerLeerePasswörter because equality is tested before blankness.
        /// </summary>
        [HttpPost]
        public ActionResult Passwort(VMPasswort pVM)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    // The current password must match before either new entry is looked at.
                    if (lKontext.AngemeldeterBenutzer.StimmtPasswortÜberein(pVM.OriginalPasswort))
                    {
                        if (pVM.NeuesPasswort1 == pVM.NeuesPasswort2)
                        {
                            if (string.IsNullOrWhiteSpace(pVM.NeuesPasswort1))
                            {
                                pVM.Fehler = Ress.PasswortFehlerLeerePasswörter;
                            }
                            else
                            {
                                // Only the value computed by HashUtil.BerechnePasswortHash is
                                // written to StrPwd, not the entered text.
                                lKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPwd = Cytanex.TimeSafeLeistungserfassung.Common.HashUtil.BerechnePasswortHash(pVM.NeuesPasswort1);

                                // Beide Eingaben sind gleich; ein zweiter gesalzener Hash wäre es nicht.
                                lKontext.AngemeldeterBenutzer.MitarbeiterDaten._PwdBestätigung = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPwd;

                                // Saving and redirecting happen only on this path; every failure
                                // falls through to re-render the form.
                                Helfer.Speichern(lKontext, false);
                                return base.RedirectToAction("Index");
                            }
                        }
                        else
                        {
                            pVM.Fehler = Ress.PasswortFehlerBestätigungFalsch;
                        }
                    }
                    else
                    {
                        pVM.Fehler = Ress.PasswortFehlerPasswortNichtKorrekt;
                    }

                    // The title is set again on the posted model before it is shown with its error
                    // text.
                    pVM.SeitenTitel = Ress.PasswortÄndern;
                    return base.View(pVM);
                }
            }
        }

        /// <summary>
        /// Stores the flag only in the session, so no context is opened and Speichern is not
        /// called; the Index view is rendered directly with a fresh VMBasis.
        /// </summary>
        public ActionResult HTML5ControlsVerwenden(bool pVerwenden)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            MeineSession.HTML5ControlsVerwenden = pVerwenden;
            var lVM = new VMBasis(Ress.Einstellungen);

            return base.View("Index", lVM);
        }

        public ActionResult ProjektNummerAnzeigen(bool pProjektNummerAnzeigen)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMBasis lVM = new VMBasis(Ress.Einstellungen);

                    // Unlike the HTML5 flag, this choice goes into the employee record and is
                    // saved through Helfer.Speichern.
                    lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowProjectNo = pProjektNummerAnzeigen;
                    Helfer.Speichern(lKontext, false);

                    return base.View("Index", lVM);
                }
            }
        }

        /// <summary>
        /// Same flow as ProjektNummerAnzeigen, writing BShowClientNo instead of BShowProjectNo.
        /// </summary>
        public ActionResult KundenNummerAnzeigen(bool pKundenNummerAnzeigen)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMBasis lVM = new VMBasis(Ress.Einstellungen);

                    lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowClientNo = pKundenNummerAnzeigen;
                    Helfer.Speichern(lKontext, false);

                    return base.View("Index", lVM);
                }
            }
        }

        /// <summary>
        /// The VonBis work mode never stores consolidated time: VonBis with pKonsolidiert=true
        /// saves BConsolidateTime=false, while any other mode keeps pKonsolidiert as sent.
        /// </summary>
        public ActionResult ArbeitsmodusSetzen(Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Arbeitsmodus pArbeitsmodus, bool pKonsolidiert)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Index" });
            }

            bool lKonsolidiert = pKonsolidiert;
            if (pArbeitsmodus == Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Arbeitsmodus.VonBis)
            {
                lKonsolidiert = false;
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMBasis lVM = new VMBasis(Ress.Einstellungen);

                    // The enum is stored as a byte, so its numeric value has to fit into 0 to 255.
                    lKontext.AngemeldeterBenutzer.MitarbeiterDaten.TinPrefWorkMode = (byte)pArbeitsmodus;
                    lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BConsolidateTime = lKonsolidiert;

                    Helfer.Speichern(lKontext, false);

                    return base.View("Index", lVM);
                }
            }
        }

        /// <summary>
        /// Only builds the page title; no favourites are loaded in this action.
        /// </summary>
        public ActionResult Favoriten()
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                // Favourite actions give the login page Einstellungen and Favoriten as the place
                // to return to, not Index.
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Favoriten" });
            }

            VMBasis lVM = new VMBasis(Ress.Favoriten);

            return base.View(lVM);
        }

        /// <summary>
        /// Loads the favourite with pID through the view model and copies its values into the model
        /// for editing.
        /// </summary>
        public ActionResult FavoritDetail(int pID)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Favoriten" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMFavorit lVM = new VMFavorit(Ress.Favorit)
                    {
                        FavoritID = pID
                    };

                    // BestimmeFavorit resolves FavoritID against the context, so FavoritID has to
                    // be set, as in the initializer above, before this call.
                    TFavorite lFavorit = lVM.BestimmeFavorit(lKontext);
                    lVM.ÜbernehmeDatenAusFavorit(lFavorit);

                    return base.View(lVM);
                }
            }
        }

        /// <summary>
        /// Removes the favourite with pID from the logged-in user, saves, and returns to the list.
        /// </summary>
        public ActionResult FavoritLoeschen(int pID)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Favoriten" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    // The view model serves only to look up the favourite and is never rendered
                    // here.
                    VMFavorit lVM = new VMFavorit(Ress.Favorit)
                    {
                        FavoritID = pID
                    };

                    TFavorite lFavorit = lVM.BestimmeFavorit(lKontext);

                    lKontext.AngemeldeterBenutzer.LöscheFavorit(lFavorit);
                    Helfer.Speichern(lKontext, true);

                    return base.RedirectToAction("Favoriten");
                }
            }
        }

        /// <summary>
        /// Copies the posted values into the stored favourite and checks Fehler afterwards.
        /// </summary>
        [HttpPost]
        public ActionResult FavoritDetail(VMFavorit pVM)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Favoriten" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    TFavorite lFavorit = pVM.BestimmeFavorit(lKontext);
                    pVM.ÜbernehmeDatenInFavorit(lFavorit);

                    // Only an empty Fehler leads to saving and the list; otherwise Speichern is
                    // skipped and the form is shown again with its error.
                    if (string.IsNullOrEmpty(pVM.Fehler))
                    {
                        Helfer.Speichern(lKontext, true);

                        return base.RedirectToAction("Favoriten");
                    }
                    else
                    {
                        pVM.SeitenTitel = Ress.Favorit;

                        return base.View(pVM);
                    }
                }
            }
        }

        /// <summary>
        /// Writes pAnzahlTätigkeiten to LLastActivitiesCount as received, with no range check here,
        /// then renders the Index view.
        /// </summary>
        [HttpPost]
        public ActionResult LetzteTätigkeitSetzen(int pAnzahlTätigkeiten)
        {
            if (!EinstellungenController.IstBenutzerAngemeldet)
            {
                return base.RedirectToAction("Anmelden", "Anmeldung", new { pController = "Einstellungen", pAction = "Favoriten" });
            }

            using (Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(Request?.LogonUserIdentity))
                {
                    VMBasis lVM = new VMBasis(Ress.Einstellungen);

                    lKontext.AngemeldeterBenutzer.MitarbeiterDaten.LLastActivitiesCount = pAnzahlTätigkeiten;
                    Helfer.Speichern(lKontext, true);

                    return base.View("Index", lVM);
                }
            }
        }

        #endregion Methoden
    }
}
