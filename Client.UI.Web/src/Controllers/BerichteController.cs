/*
 * Runs the reporting portal. Index shows the report list or sends a chosen report definition, by
 * its number, on to the hour report or the project report. The GET actions fill a VMBerichte view
 * model from the request, the query parameters and the user's permissions to show the selection
 * and parameter pages. The POST actions build filter criteria from the posted model, run the
 * report and return it as a PDF download. Every action first checks the login via the base class
 * and redirects to the login page if needed. Data access runs under the request's Windows
 * identity, through a context that is disposed when the action ends.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Web.Mvc;
using Client.UI.Web.Models;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Client.UI.Web.Controllers
{
    [HandleError]
    public class BerichteController : BasisController
    {
        /// <summary>
        /// Zeigt das Reportingportal an.
        /// </summary>
        /// <param name="pBerichtID">Falls nicht null, wird direkt diese Berichtsdefinition aufgerufen.</param>
        public ActionResult Index(Guid? pBerichtID = null)
        {
            if (!IstBenutzerAngemeldet) return RufeAnmeldungAuf("Berichte", "Index");
            // MitarbeiterID starts as null so that for definition "0010" the employee is derived
            // in RufeSeiteZuBerichtAuf.
            var vm = new VMBerichte(Ress.Berichte) { BerichtID = pBerichtID, MitarbeiterID = null };
            return RufeSeiteZuBerichtAuf(vm);
        }

        /// <summary>
        /// Without a BerichtID, or when the definition cannot be loaded, the portal view is shown.
        /// Otherwise the definition number picks the parameter page to redirect to, with the view
        /// model's parameter list as route values.
        /// </summary>
        private ActionResult RufeSeiteZuBerichtAuf(VMBerichte pVM)
        {
            if (pVM.BerichtID == null)
            {
                return View(pVM);
            }
            // Impersonate makes data access run as the request's Windows user, and disposing the
            // context ends the impersonation. If Request or LogonUserIdentity is null, the using
            // statement gets null and nothing is impersonated.
            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Models.Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var lDefinition = BcBerichtsdefinition.Liefere(lKontext, pVM.BerichtID.Value);
                    if (lDefinition == null)
                    {
                        return View(pVM);
                    }
                    switch (lDefinition.Nummer)
                    {
                        case "0001":
                        case "0002":
                            pVM.AlleMitarbeiterAnzeigen = false;
                            return RedirectToAction("StundenRapport", pVM.ParameterListe);
                        case "0010":
                            pVM.AlleMitarbeiterAnzeigen = true;

                            // The order of the two checks matters. A user allowed to change the
                            // employee and without a choice gets AlleID (all employees). Anyone
                            // else without a choice falls back to their own user ID.
                            if (pVM.MitarbeiterID == null && pVM.DarfMitarbeiterGeändertWerden)
                            {
                                pVM.MitarbeiterID = Konstanten.AlleID;
                            }

                            if (pVM.MitarbeiterID == null)
                            {
                                pVM.MitarbeiterID = lKontext.AngemeldeterBenutzer.ID;
                            }
                            return RedirectToAction("Projektrapport", pVM.ParameterListe);
                        // Unknown definition numbers show the portal page again.
                        default:
                            return View(pVM);
                    }
                }
            }
        }

        /// <summary>
        /// Initialisiere and Run must come before the export, because PdfExport writes the pages
        /// already built in report.Document. The cast requires the IBericht instance to be a
        /// SectionReport; otherwise it throws InvalidCastException.
        /// </summary>
        private ActionResult ExportiereBerichtAlsPDF(IBericht lBericht)
        {
            lBericht.Initialisiere();
            lBericht.Run();
            MemoryStream memoryStream = new MemoryStream();

            var report = (SectionReport) lBericht;
            using (PdfExport pdfExport = new PdfExport())
            {
                pdfExport.Export(report.Document, memoryStream);
            }
            // The stream is rewound so that FileStreamResult writes the PDF from its first byte.
            memoryStream.Position = 0;
            
            // The file name is read before the document is disposed. A document named
            // "Stundenrapport" gives "Stundenrapport.pdf", with any characters invalid in file
            // names removed by the helper.
            string lFileName = report.Document.Name + ".pdf";
            lFileName = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lFileName);
            report.Document.Dispose();
            report.Dispose();
            report = null;
            GC.Collect();

            // An attachment disposition makes the browser download the PDF under lFileName instead
            // of showing it inline.
            HttpContext.Response.AddHeader("content-disposition", string.Format("attachment; filename={0}", lFileName));
            return new FileStreamResult(memoryStream, "application/pdf");
        }

        private string LiefereSprachabhängigenNamenDerDefinition(BerichtsDefinition pDefinition)
        {
            switch (SessionDaten.MeineSession.Sprache)
            {
                case TLanguage.SprachenDB.DeutschMandat:
                    return pDefinition.Titel_de_Mandat;
                case TLanguage.SprachenDB.English:
                    return pDefinition.Titel_en;
                case TLanguage.SprachenDB.Francais:
                    return pDefinition.Titel_fr;
                case TLanguage.SprachenDB.Italiano:
                    return pDefinition.Titel_it;
                default:
                    // Plain German and any language value not listed above use the German title.
                    return pDefinition.Titel_de;
            }
        }

        /// <summary>
        /// Zeigt die Seite zur Auswahl des Mitarbeiters an.
        /// </summary>
        public ActionResult MitarbeiterAuswahl(Guid pBerichtID, VMBerichte.MitarbeiterAuswahlArtWert? pMitarbeiterAuswahlArt, int? pProjektID, int? pMitarbeiterID, bool pAlleMitarbeiterAnzeigen = false)
        {
            if (!IstBenutzerAngemeldet) return RufeAnmeldungAuf("Berichte", "Index");

            var vm = new VMBerichte(Ress.Mitarbeiter);
            // The explicit parameters are assigned after AnalysiereRequest, so they overwrite
            // whatever it set for those properties.
            vm.AnalysiereRequest(this.Request);
            vm.BerichtID = pBerichtID;
            vm.ProjektID = pProjektID;
            vm.MitarbeiterID = pMitarbeiterID;
            vm.MitarbeiterAuswahlArt = pMitarbeiterAuswahlArt;
            vm.AlleMitarbeiterAnzeigen = pAlleMitarbeiterAnzeigen;
            
            // Once an employee has been chosen, the report dispatch continues; until then, the
            // selection page is shown.
            if (pMitarbeiterID != null)
            {
                return RufeSeiteZuBerichtAuf(vm);
            }
            return View(vm);
        }
        
        public ActionResult StundenRapport(Guid pBerichtID, int? pMitarbeiterID = null)
        {
            if (!IstBenutzerAngemeldet) return RufeAnmeldungAuf("Berichte", "StundenRapport");

            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Models.Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var vm = new VMBerichte();
                    vm.AnalysiereRequest(this.Request);
                    vm.BerichtID = pBerichtID;
                    vm.MitarbeiterID = pMitarbeiterID;
                    vm.AlleMitarbeiterAnzeigen = false;
                    // Permissions combine as follows. A user who may read other users' data may
                    // change the employee and pick from everyone. A user allowed only their own
                    // organisational unit's data may change it within that unit. A user with
                    // neither permission cannot change it, even when DarfNurEigeneLeistungenSehen
                    // is false.
                    vm.DarfMitarbeiterGeändertWerden = !lKontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen;
                    if (lKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                    {
                        vm.NurMitarbeiterDerEigenenOrganisationseinheit = false;
                    }
                    else if (lKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                    {
                        vm.NurMitarbeiterDerEigenenOrganisationseinheit = true;
                    }
                    else
                    {
                        vm.DarfMitarbeiterGeändertWerden = false;
                    }
                    // The default range is from the first of yesterday's month up to yesterday. On
                    // the 15th it covers the 1st to the 14th. On the 1st it covers the whole
                    // previous month.
                    vm.DatumBis = DateTime.Today.AddDays(-1);
                    vm.DatumVon = new DateTime(vm.DatumBis.Value.Year, vm.DatumBis.Value.Month, 1);
                    
                    var lDefinition = BcBerichtsdefinition.Liefere(lKontext, pBerichtID);
                    vm.SeitenTitel = LiefereSprachabhängigenNamenDerDefinition(lDefinition);
                    
                    vm.BestimmeMitarbeiter(lKontext);
                    return View(vm);
                }
            }
        }

        /// <summary>
        /// Requires posted values for BerichtID, DatumVon and DatumBis, because each of them is
        /// read with .Value.
        /// </summary>
        [HttpPost]
        public ActionResult StundenRapport(VMBerichte pVM)
        {
            if (!IstBenutzerAngemeldet) return RufeAnmeldungAuf("Berichte", "StundenRapport");

            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Models.Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var lDefinition = BcBerichtsdefinition.Liefere(lKontext, pVM.BerichtID.Value);
                    pVM.SeitenTitel = LiefereSprachabhängigenNamenDerDefinition(lDefinition);
                    IBericht lBericht = BcBerichte.Erzeuge(lKontext, lDefinition);
                    if (lBericht == null)
                    {
                        // A definition for which no report object can be created stops the request
                        // with a BerichtsdefinitionException.
                        throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.ErzeugeObjekt);
                    }
                    var lFilterkriterien = new Filterkriterien();
                    // BestimmeMitarbeiter resolves DerMitarbeiter, which is wrapped in a
                    // BcBenutzer for the employee filter, so the hour report always filters by one
                    // employee and by both dates.
                    pVM.BestimmeMitarbeiter(lKontext);
                    lFilterkriterien.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(new BcBenutzer(lKontext, pVM.DerMitarbeiter)));
                    lFilterkriterien.Add(FilterkriteriumArt.Von, new Filterkriterium(pVM.DatumVon.Value));
                    lFilterkriterien.Add(FilterkriteriumArt.Bis, new Filterkriterium(pVM.DatumBis.Value));

                    // The data source must be set before ExportiereBerichtAlsPDF calls Run.
                    lBericht.SetzeDatenquelle(lFilterkriterien);
                    return ExportiereBerichtAlsPDF(lBericht);
                }
            }
        }

        /// <summary>
        /// Bereitet die Anzeige des Projektberichts vor
        /// </summary>
        /// <param name="pKundenID">Ist der Parameter nicht gesetzt, wird vom DB-Server auf "alle" gesetzt.</param>
        /// <param name="pProjektID">Ist der Parameter nicht gesetzt, wird vom DB-Server auf "alle" gesetzt.</param>
        /// <param name="pMitarbeiterID">Ist der Parameter nicht gesetzt, wird vom DB-Server auf "alle" gesetzt.</param>
        public ActionResult Projektrapport(Guid? pBerichtID = null, int? pKundenID = null, int? pProjektID = null, VMBerichte.ProjektAuswahlArtWert? pProjektAuswahlArt = null, int? pMitarbeiterID = null)
        {
            if (!IstBenutzerAngemeldet) return RufeAnmeldungAuf("Berichte", "Projektrapport");

            var vm = new VMBerichte();
            vm.AnalysiereRequest(this.Request);
            vm.BerichtID = pBerichtID;
            vm.KundenID = pKundenID;
            vm.ProjektID = pProjektID;
            // A customer without a selection mode implies project selection. For example,
            // pKundenID=5 with no pProjektAuswahlArt goes on to the project list.
            if (pProjektAuswahlArt == null && pKundenID != null)
                vm.ProjektAuswahlArt = VMBerichte.ProjektAuswahlArtWert.Projekte;
            else
                vm.ProjektAuswahlArt = pProjektAuswahlArt;

            vm.MitarbeiterID = pMitarbeiterID;	// Null ist gültig
            vm.AlleMitarbeiterAnzeigen = true;

            // Without a report definition there is nothing to set up, so the user goes back to the
            // portal.
            if (vm.BerichtID == null) return RedirectToAction(nameof(Index));
            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Models.Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    // The checks below run from the most to the least specific. A chosen project
                    // leads to the parameter page, a chosen customer to that customer's project
                    // list, project mode to the project list, and anything else to customer
                    // selection.
                    if (vm.ProjektID != null)
                    {
                        var lProjekt = vm.BestimmeProjekt(lKontext);
                        // Full read rights on the project allow changing the employee with no
                        // organisational-unit limit. Otherwise the user's general rights apply, as
                        // in the hour report.
                        if (lKontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(lProjekt))
                        {
                            vm.DarfMitarbeiterGeändertWerden = true;
                        }
                        else
                        {
                            vm.DarfMitarbeiterGeändertWerden = !lKontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen;
                        }

                        if (lKontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(lProjekt))
                        {
                            vm.NurMitarbeiterDerEigenenOrganisationseinheit = false;
                        }
                        else
                        {
                            vm.NurMitarbeiterDerEigenenOrganisationseinheit = lKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE;
                        }
                        vm.BestimmeMitarbeiter(lKontext);

                        // Dates are cleared so that no date filter is set unless the user enters
                        // one on the parameter page.
                        vm.DatumBis = null;
                        vm.DatumVon = null;

                        var lDefinition = BcBerichtsdefinition.Liefere(lKontext, vm.BerichtID.Value);
                        vm.SeitenTitel = LiefereSprachabhängigenNamenDerDefinition(lDefinition);
                        return View(vm);
                    }

                    if (vm.KundenID != null)
                    {
                        vm.SeitenTitel = string.Format(Ress.ProjekteVon, vm.LiefereKundenName(lKontext));
                        return View("Projekte", vm);
                    }
                    
                    if (vm.ProjektAuswahlArt == VMBerichte.ProjektAuswahlArtWert.Projekte)
                    {
                        vm.SeitenTitel = Ress.ProjektAuswählen;
                        return View("Projekte", vm);
                    }
                    vm.SeitenTitel = Ress.KundeAuswählen;
                    return View("Kunden", vm);
                }
            }
        }

        /// <summary>
        /// The project filter and the billing-status filter are always added. The employee and date
        /// filters are added only when set, and ProjektID must be posted because it is read with
        /// .Value.
        /// </summary>
        [HttpPost]
        public ActionResult Projektrapport(VMBerichte pVM)
        {
            if (!IstBenutzerAngemeldet) return RufeAnmeldungAuf("Berichte", "Projektrapport");

            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Models.Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                { 
                    var lDefinition = BcBerichtsdefinition.Liefere(lKontext, pVM.BerichtID.Value);
                    pVM.SeitenTitel = LiefereSprachabhängigenNamenDerDefinition(lDefinition);
                    IBericht lBericht = BcBerichte.Erzeuge(lKontext, lDefinition);
                    if (lBericht == null)
                    {
                        throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.ErzeugeObjekt);
                    }
                    var lFilterkriterien = Filterkriterien.LeereListe;
                    // A null MitarbeiterID counts as AlleID, so both null and AlleID add no
                    // employee filter and the report covers all employees. Any other ID filters by
                    // that employee.
                    if ((pVM.MitarbeiterID ?? Konstanten.AlleID) != Konstanten.AlleID)
                    {
                        pVM.BestimmeMitarbeiter(lKontext);
                        lFilterkriterien.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(new BcBenutzer(lKontext, pVM.DerMitarbeiter)));
                    }
                    if (pVM.DatumVon != null)
                    {
                        lFilterkriterien.Add(FilterkriteriumArt.Von, new Filterkriterium(pVM.DatumVon.Value));
                    }
                    if (pVM.DatumBis != null)
                    {
                        lFilterkriterien.Add(FilterkriteriumArt.Bis, new Filterkriterium(pVM.DatumBis.Value));
                    }
                    lFilterkriterien.Add(FilterkriteriumArt.Projekt, new Filterkriterium(BcProjekt.Liefere(lKontext,pVM.ProjektID.Value)));
                    lFilterkriterien.Add(FilterkriteriumArt.LeistungenVerrechnungsstatus, new Filterkriterium(pVM.VerrechnungsstatusID));

                    lBericht.SetzeDatenquelle(lFilterkriterien);
                    return ExportiereBerichtAlsPDF(lBericht);
                }
            }
        }
    }
}
