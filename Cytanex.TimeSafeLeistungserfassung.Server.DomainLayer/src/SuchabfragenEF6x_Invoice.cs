// Cytanex_CSHARPcode_Insertstatement_START

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Collections.Generic;
using System.Data;        // für die Arbeit mit den BDs !!!
using System.Web.Mail;
using System.Data.SqlTypes;
using System.Resources;
using System.Data.Entity;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {      
        // Cytanex_CSHARPcode_Insertstatement_END

        /// <summary>
        /// Sucht die Rechnungen in der DB
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <param name="pInclude">Welche Eigenschaften sollen geladen werden</param>
        /// <returns></returns>
        public List<TInvoice> SucheRechnungen(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.ALLE)
        {
            #region Suchabfragen

            // Starts from the whole invoice set as an IQueryable, so every Include and Where below
            // only adds to the query expression; the database is not queried until the finished
            // query is handed to ErzeugeListe at the end. Successive Where calls combine with AND,
            // so an invoice must pass every filter whose criterion is set.
            IQueryable<TInvoice> lQuery = mTSLDB.tInvoices.AsQueryable();
                        
            // Each include block tests one bit of the pInclude flags with a bitwise AND, so
            // several related tables can be requested in one call and any combination of flags is
            // allowed.
            if ((pInclude & IncludeTabelle.Projekt) == IncludeTabelle.Projekt)
            {
                lQuery = lQuery.Include(nameof(TInvoice.TProject));
            }

            if ((pInclude & IncludeTabelle.Kontakt) == IncludeTabelle.Kontakt)
            {
                // The dotted string paths make Entity Framework load each navigation along the
                // path, here the project's contact and then that contact's organisation. The
                // customer organisation is a separate path on the project, so it needs its own
                // Include.
                lQuery = lQuery.Include(nameof(TInvoice.TProject) + "." + nameof(TProject.TContactDB));
                lQuery = lQuery.Include(nameof(TInvoice.TProject) + "." + nameof(TProject.TContactDB) + "." + nameof(TContact.TOrganization));
                lQuery = lQuery.Include(nameof(TInvoice.TProject) + "." + nameof(TProject.OrganisationKundeDB));                                       
            }     
            
            if ((pInclude & IncludeTabelle.Zahlungen) == IncludeTabelle.Zahlungen)
            {
                // Uses the lambda form of Include, which names the payments collection with a
                // typed expression instead of a string path.
                lQuery = lQuery.Include(x => x.tPayments);
            }

            if ((pInclude & IncludeTabelle.Dokumente) == IncludeTabelle.Dokumente)
            {
                lQuery = lQuery.Include(nameof(TInvoice.Dokumente));
            }

            if ((pInclude & IncludeTabelle.Mitarbeiter) == IncludeTabelle.Mitarbeiter)
            {
                lQuery = lQuery.Include(nameof(TInvoice.TEmployee));
            }

            if ((pInclude & IncludeTabelle.Sprache) == IncludeTabelle.Sprache)
            {
                lQuery = lQuery.Include(nameof(TInvoice.TLanguage));
            }

            if ((pInclude & IncludeTabelle.Währung) == IncludeTabelle.Währung)
            {
                lQuery = lQuery.Include(nameof(TInvoice.TMasterCurrency));
            }

            if ((pInclude & IncludeTabelle.Rechnungsstatus) == IncludeTabelle.Rechnungsstatus)
            {
                lQuery = lQuery.Include(nameof(TInvoice.TMasterInvoiceState));
            }
                      
            #region Filter auslesen und Suchstring anpassen
            
            // For every criterion, the second argument to LiefereWert is what comes back when that
            // criterion is not set; passing a typed null means an absent criterion leaves the
            // query unchanged.
            int? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);
            if (lRechnungsID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            // Excludes a single invoice ID, the opposite of the equality filter above; both may be
            // set at once.
            int? lRechnungsIDUngleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.Invoice_IDUngleichGruppe, (int?)null);
            if (lRechnungsIDUngleich.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceID != lRechnungsIDUngleich.Value);
            }

            int? lRechnungsNr = pFilterkriterien.LiefereWert(FilterkriteriumArt.Invoice_InvoiceNoGleichGruppe, (int?)null);
            if (lRechnungsNr.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceNo == lRechnungsNr.Value);
            }

            // Inclusive lower bound on the invoice number, so a value of 100 keeps invoice 100 and
            // every higher number.
            int? lRechnungsNrGrösserGleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.RechnungsNrGrösserGleich, (int?)null);
            if (lRechnungsNrGrösserGleich.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceNo >= lRechnungsNrGrösserGleich.Value);
            }

            int? lOrganisationsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, (int?)null);
            if (lOrganisationsID.HasValue)
            {
                // An invoice matches if the organisation ID is found on the project's contact or
                // directly on the project. Inside the expression, a missing contact does not
                // throw; Entity Framework translates the navigation into SQL, where that branch
                // simply does not match.
                lQuery = lQuery.Where(o => o.TProject.TContactDB.LOrganizationID == lOrganisationsID.Value || o.TProject.LOrganizationID == lOrganisationsID.Value);
            }

            int? lKonktaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kontakt, (int?)null);
            if (lKonktaktID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TProject.LContactID == lKonktaktID.Value);
            }

            // Only the presence of this criterion matters and its value is ignored; it keeps
            // invoices whose project has neither a contact nor an organisation.
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.Invoice_BuchenMitProjekt, (int?)null).HasValue)
            {
                lQuery = lQuery.Where(o => o.TProject.LContactID == null && o.TProject.LOrganizationID == null);
            }

            DateTime? lRechnungsDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumÄndernVon , (DateTime?)null);
            if (lRechnungsDatumVon.HasValue)
            {
                // Drops the time part so the lower bound is inclusive from midnight, e.g. a
                // from-value at 09:45 still keeps invoices dated earlier that same day.
                lRechnungsDatumVon = new DateTime(lRechnungsDatumVon.Value.Year, lRechnungsDatumVon.Value.Month, lRechnungsDatumVon.Value.Day, 0, 0, 0);
                lQuery = lQuery.Where(o => o.DtInvoiceDate >= lRechnungsDatumVon.Value);
            }

            DateTime? lRechnungsDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumÄndernBis, (DateTime?)null);
            if (lRechnungsDatumBis.HasValue)
            {
                // Truncates to midnight and then adds one day so the upper bound can be exclusive:
                // a to-value of the 15th at 14:30 becomes midnight starting the 16th, and "<
                // bound" keeps every invoice of the 15th. This adjusted value is reused by the
                // open-invoice filter further down.
                lRechnungsDatumBis = new DateTime(lRechnungsDatumBis.Value.Year, lRechnungsDatumBis.Value.Month, lRechnungsDatumBis.Value.Day, 0, 0, 0);
                lRechnungsDatumBis = lRechnungsDatumBis.Value.AddDays(1);     //"bis" Datum ist heute, dann muss morgen genommen werden                                                                    
                lQuery = lQuery.Where(o => o.DtInvoiceDate < lRechnungsDatumBis.Value);
            }

            int? lRechnungsStatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.RechnungenStatus, (int?)null);
            if (lRechnungsStatus.HasValue)
            {
                lQuery = lQuery.Where(o => o.LMasterInvoiceStateID == lRechnungsStatus);
            }

            bool? lRechnungsStatusNichtZugeordnet = pFilterkriterien.LiefereWert(FilterkriteriumArt.RechnungenOhneRechnungsStatus, (bool?)null);
            // Only an explicit true restricts to invoices without a state; false and absent both
            // leave the query as it is.
            if (lRechnungsStatusNichtZugeordnet.HasValue && lRechnungsStatusNichtZugeordnet.Value)
            {
                lQuery = lQuery.Where(o => o.LMasterInvoiceStateID == null);
            }

            int? lNummernkreis = pFilterkriterien.LiefereWert(FilterkriteriumArt.Nummernkreis, (int?)null);
            if (lNummernkreis.HasValue)
            {
                // 1 keeps invoices that have a document number and 2 keeps those without one; 0
                // and any other value add no filter.
                switch (lNummernkreis)
                {
                    case 0: // alle
                        break;
                    case 1: // abgerechnet
                        lQuery = lQuery.Where(o => o.LDocumentNo != null);
                        break;
                    case 2: // Proformarechnung
                        lQuery = lQuery.Where(o => o.LDocumentNo == null);
                        break;
                }
            }

            bool? lERechnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.ErstellungAlsERechnung, (bool?)null);
            // GetValueOrDefault(false) means this filter applies only when the criterion is set to
            // true.
            if (lERechnung.GetValueOrDefault(false))
            {
                // Keeps an invoice if any of the six parties reachable from its project carries an
                // e-invoice definition: the contact, the contact's organisation, the customer
                // organisation, the alternative billing contact, that contact's organisation, or
                // the alternative billing organisation.
                lQuery = lQuery.Where(o => o.TProject.TContactDB.ERechnungsdefinition != null ||
                                           o.TProject.TContactDB.TOrganization.ERechnungsdefinition != null ||
                                           o.TProject.OrganisationKundeDB.ERechnungsdefinition != null ||
                                           o.TProject.AbweichenderRechnungsKontaktDB.ERechnungsdefinition != null ||
                                           o.TProject.AbweichenderRechnungsKontaktDB.TOrganization.ERechnungsdefinition != null ||
                                           o.TProject.AbweichendeRechnungsOrganisationDB.ERechnungsdefinition != null );
            }

            Guid? lERechnungsdefinitionID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ERechnungsdefinition, (Guid?)null);
            if (lERechnungsdefinitionID.HasValue)
            {
                // Because && binds tighter than ||, a contact's organisation definition is only
                // considered when the contact has none of its own; the same rule holds for the
                // alternative billing contact. The customer organisation and the alternative
                // billing organisation are compared directly.
                lQuery = lQuery.Where(o => o.TProject.TContactDB.Erechnungsdefinitionid == lERechnungsdefinitionID.Value ||
                                           o.TProject.TContactDB.Erechnungsdefinitionid == null && o.TProject.TContactDB.TOrganization.Erechnungsdefinitionid == lERechnungsdefinitionID.Value ||                                           
                                           o.TProject.OrganisationKundeDB.Erechnungsdefinitionid == lERechnungsdefinitionID ||
                                           o.TProject.AbweichenderRechnungsKontaktDB.Erechnungsdefinitionid == lERechnungsdefinitionID.Value ||
                                           o.TProject.AbweichenderRechnungsKontaktDB.Erechnungsdefinitionid == null && o.TProject.AbweichenderRechnungsKontaktDB.TOrganization.Erechnungsdefinitionid == lERechnungsdefinitionID.Value ||
                                           o.TProject.AbweichendeRechnungsOrganisationDB.Erechnungsdefinitionid == lERechnungsdefinitionID);
            }

            bool? lERechnungnrNichtEingereicht = pFilterkriterien.LiefereWert(FilterkriteriumArt.ERechnungEingereichtAmNichtGesetzt, (bool?)null);
            if (lERechnungnrNichtEingereicht.GetValueOrDefault(false))
            {
                // Applies only when the criterion is true and keeps invoices that have no
                // submission timestamp.
                lQuery = lQuery.Where(o => o.ERechnungEingereichtAm == null);
            }

            Guid? lMandantEinstellungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MandantEinstellung, (Guid?)null);
            if (lMandantEinstellungID.HasValue)
            {                
                // Matches the tenant setting on the project, not on the invoice itself.
                lQuery = lQuery.Where(o => o.TProject.Mandanteinstellungid == lMandantEinstellungID.Value);
            }

            int? lKostenträgerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Costunit, (int?)null);
            if (lKostenträgerID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TProject.LCostUnitID == lKostenträgerID.Value);
            }

            int? lProjekttypID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);
            if (lProjekttypID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TProject.LProjectTypeID == lProjekttypID.Value);
            }

            // The creator also comes as ErfasserID (BcMitarbeiter checks an employee's invoices before deleting it).
            int? lErstellerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Ersteller, pFilterkriterien.LiefereWert(FilterkriteriumArt.ErfasserID, (int?)null));
            if (lErstellerID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LCreatorID == lErstellerID.Value);
            }

            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LProjectID == lProjektID.Value);
            }

            int? lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            int? lMahnstufe = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mahnstufe, (int?)null);
            if (lMahnstufe.HasValue)
            {
                // Keeps invoices whose dunning count equals the requested level exactly; a level
                // of 0 does not match invoices with a null count.
                lQuery = lQuery.Where(o => o.LNoOfDunnings != null && o.LNoOfDunnings == lMahnstufe.Value);
            }

            bool? lMahngebühren = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mahngebühr, (bool?)null);
            if (lMahngebühren.GetValueOrDefault(false))
            {
                // When set to true, keeps only invoices that have a dunning fee value.
                lQuery = lQuery.Where(o => o.Mahngebühren != null);
            }

            int? lRechnungsdruckDefinitionID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnungsdruckdefinition, (int?)null);
            if (lRechnungsdruckDefinitionID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceRptDefinitionID == lRechnungsdruckDefinitionID);
            }

            bool? lProformaErstellt = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung_ProformaErstellt, (bool?)null);
            if (lProformaErstellt.GetValueOrDefault(false))
            {
                // Applies the same condition as Nummernkreis value 2, so the two criteria can be
                // combined without conflict.
                lQuery = lQuery.Where(o => o.LDocumentNo == null);
            }

            bool? lFIBU = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung_NichtFibuBuchung, (bool?)null);
            if (lFIBU.GetValueOrDefault(false))
            {
                // When true, excludes invoices whose project is flagged not to be booked to
                // accounting.
                lQuery = lQuery.Where(o => o.TProject.BDoNotBookToFIBU == false);
            }

            bool? lUeberzahlt = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung_Ueberzahlt, (bool?)null);
            if (lUeberzahlt.GetValueOrDefault(false))
            {
                // When true, keeps every invoice with a non-zero DecAmount, positive or negative.
                lQuery = lQuery.Where(o => (o.DecAmount > 0) || (o.DecAmount < 0));
            } 

            bool? lBelastungen = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung_Belastung, (bool?)null);
            if (lBelastungen.GetValueOrDefault(false))
            {
                // When true, keeps only invoices whose DecAmount is exactly zero.
                lQuery = lQuery.Where(o => o.DecAmount == 0);
            }

            string lSuchbegriff = pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchbegriff, (string)null);
            // A search string that passes IstGanzeZahl is skipped here, so a purely numeric search
            // adds no text filter in this method.
            if (!String.IsNullOrWhiteSpace(lSuchbegriff) && !lSuchbegriff.IstGanzeZahl())
            {
                // Each term from LiefereSuchbegriffe adds its own Where, so all terms must match
                // (AND), while a single term may match any of the listed project, contact or
                // organisation text fields (OR).
                string[] lSuchbegriffe = BcSpeicher.LiefereSuchbegriffe(lSuchbegriff);
                for (int i = 0; i < lSuchbegriffe.Length; i++)
                {
                    // Copying the term into a variable declared inside the loop gives each lambda
                    // its own captured value; capturing i instead would be evaluated only when the
                    // query runs, after the loop has finished.
                    string lSuchbegriff2 = lSuchbegriffe[i];
                    lQuery = lQuery.Where(o => o.TProject.StrProjectName.ToLower().Contains(lSuchbegriff2) ||
                                               o.TProject.StrProjectNo.ToLower().Contains(lSuchbegriff2) ||                                           
                                               o.TProject.TContactDB.TOrganization.StrClientNo.ToLower().Contains(lSuchbegriff2) ||
                                               o.TProject.OrganisationKundeDB.StrClientNo.ToLower().Contains(lSuchbegriff2) ||
                                               o.TProject.TContactDB.StrLastName.ToLower().Contains(lSuchbegriff2) ||
                                               o.TProject.TContactDB.StrFirstName.ToLower().Contains(lSuchbegriff2) ||
                                               o.TProject.TContactDB.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriff2) ||
                                               o.TProject.OrganisationKundeDB.StrDesignation.ToLower().Contains(lSuchbegriff2));                                          
                }
            }
            

            int? lProjektleiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektleiter, (int?)null);
            if (lProjektleiterID.HasValue)
            {
                // Matches if any team member of the project is flagged as project leader and has
                // the given employee ID; other team members with that ID do not count.
                lQuery = lQuery.Where(o => o.TProject.ProjektTeam.Any(x => x.BProjectLeader && x.LEmployeeID == lProjektleiterID));
            }

            bool? lStatusOffeneRechnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.OffeneRechnung, (bool?)null);
            // Runs only when the open-invoice flag is true and a to-date was given, because the
            // cutoff is the adjusted to-date, i.e. midnight after the selected last day.
            if (lStatusOffeneRechnung.GetValueOrDefault(false) && lRechnungsDatumBis.HasValue)
            {
                #region Hole alle offenen und teilweise bezahlten Rechnungen vom ausgewählten Zeitbereich

                // Keeps non-zero invoices except those already fully settled before the cutoff.
                // Example: DecAmount 500, payments totalling 500, last payment inside the range:
                // removed. If the last payment falls after the cutoff, or the payments total 300,
                // the invoice stays.
                lQuery = lQuery.Where(o => ((o.DecAmount > 0) || (o.DecAmount < 0)) &&
                                           !(o.LetzteZahlung != null &&
                                             o.LetzteZahlung < lRechnungsDatumBis.Value &&
                                             o.SummeZahlungen != null &&
                                             o.SummeZahlungen == o.DecAmount));

                #endregion
            }

            int? lZahlungsstatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.Zahlungsstatus, (int?)null);
            if (lZahlungsstatus != null)
            {
                // Cases 1 and 2 apply the same condition: a non-zero DecAmount with no payments or
                // a payment total below it. Case 3 additionally requires at least one dunning.
                // Case 4 is the exact complement of case 1, e.g. DecAmount 200 with payments of
                // 200 or more is "not open". Case 0 and any other value add no filter.
                switch (lZahlungsstatus)
                {
                    case 0: // all
                        break;
                    case 1: // is open or partially paid
                        lQuery = lQuery.Where(o => 
                            (o.DecAmount != 0) &&
                            (o.SummeZahlungen == null || o.SummeZahlungen < o.DecAmount));
                        break;

                    case 2: // is past due
                        lQuery = lQuery.Where(o =>
                            (o.DecAmount != 0) &&
                            (o.SummeZahlungen == null || o.SummeZahlungen < o.DecAmount));
                        break;

                    case 3:  // is revision
                        lQuery = lQuery.Where(o =>
                            (o.LNoOfDunnings != null) &&
                            (o.LNoOfDunnings > 0) &&
                            (o.DecAmount != 0) &&
                            (o.SummeZahlungen == null || o.SummeZahlungen < o.DecAmount));
                        break;

                    case 4:  // is not open
                        lQuery = lQuery.Where(o => 
                        (o.DecAmount == 0) ||
                        (o.SummeZahlungen != null && o.SummeZahlungen >= o.DecAmount));
                        break;
                }
            }

            #endregion
            #endregion
            // Hands the fully composed query to ErzeugeListe together with
            // Speicher.NurLesezugriff; the filters and includes above take effect at that point.
            return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
        }   // END SucheRechnungen
    }

}   // Ende class SuchabfragenEF6x
