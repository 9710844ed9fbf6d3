/*
 * Builds one Entity Framework query over expense entries from a set of filter criteria and returns
 * the matching rows as a list. SucheSpeseneinträge starts from the whole expense table and adds
 * the related tables that the include flags ask for. It then narrows the query with one Where for
 * each criterion present in pFilterkriterien, and all of these conditions must hold together. The
 * customer criterion is turned into Organisation, Kontakt or KeineOrganisationOderKontakt entries
 * written back into the same Filterkriterien object, so that block must stay ahead of the blocks
 * that read those kinds, and the caller's criteria object is changed by the call. The composed
 * query runs only at the final ToList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {
        
        /// <summary>
        /// Each criterion that is absent adds nothing, so empty criteria return every expense
        /// entry. It throws NotImplementedException for a clearing or billing status it does not
        /// handle, and int.Parse throws when a comma-separated project status list holds a
        /// non-numeric part.
        /// </summary>
        public List<TExpenseService> SucheSpeseneinträge(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            // Keeping the variable typed as IQueryable lets every Include and Where below be
            // reassigned to it and still be translated into a single SQL statement.
            IQueryable<TExpenseService> lTExpenseServices = this.mTSLDB.tExpenseServices.AsQueryable();

            // Each flag is tested on its own bit, so a combined value such as Mitarbeiter together
            // with Rechnung loads both the employee and the invoice.
            if ((pInclude & IncludeTabelle.Mitarbeiter) == IncludeTabelle.Mitarbeiter)
            {
                lTExpenseServices = lTExpenseServices.Include(nameof(TExpenseService.TEmployee));
            }
            if ((pInclude & IncludeTabelle.Rechnung) == IncludeTabelle.Rechnung)
            {
                lTExpenseServices = lTExpenseServices.Include(nameof(TExpenseService.TInvoice));
            }
            if ((pInclude & IncludeTabelle.Spesenart) == IncludeTabelle.Spesenart)
            {
                lTExpenseServices = lTExpenseServices.Include(nameof(TExpenseService.SpesenartStammdaten));
            }

            // This include does not depend on pInclude, so the returned entries carry their
            // structure and project even when KEINE is passed.
            lTExpenseServices = lTExpenseServices.Include(x => x.Struktur.ProjektDB);
            if ((pInclude & IncludeTabelle.Kontakt) == IncludeTabelle.Kontakt)
            {
                // The Kontakt flag loads the project's contact, that contact's organisation and
                // the project's customer organisation, which is three include paths.
                lTExpenseServices = lTExpenseServices.Include(x => x.Struktur.ProjektDB.TContactDB);
                lTExpenseServices = lTExpenseServices.Include(x => x.Struktur.ProjektDB.TContactDB.TOrganization);
                lTExpenseServices = lTExpenseServices.Include(x => x.Struktur.ProjektDB.OrganisationKundeDB);
            }

            #region ID

            // Filters by the expense entry's own key, and the other criteria still apply on top of
            // it.
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ID);

            if (lID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.LExpenseServiceID == lID.Value);
            }
            #endregion ID

            #region Kunde

            // A customer criterion is not filtered here directly; it is handed on to the
            // Organisation, Kontakt or KeineOrganisationOderKontakt blocks below.
            IKunde? lKundeDB = pFilterkriterien.LiefereWert<IKunde?>(FilterkriteriumArt.Kunde);

            if (lKundeDB is not null)
            {
                // A KundenTyp value not listed in this switch adds no criterion, so no customer
                // filter applies for it.
                switch (lKundeDB.KundenTyp)
                {
                    case KundenTyp.Organisation:
                    {
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, lKundeDB.ID);
                        break;
                    }
                    case KundenTyp.Kontakt:
                    {
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, lKundeDB.ID);
                        break;
                    }
                    case KundenTyp.Undefiniert:
                    {
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.KeineOrganisationOderKontakt, true);
                        break;
                    }
                }
            }
            #endregion Kunde

            #region Organisation

            int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation);
            if (lOrganisationsID.HasValue == true)
            {
                // An organisation matches a project assigned to it directly and also a project
                // whose contact belongs to it.
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.LOrganizationID == lOrganisationsID.Value || o.Struktur.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value);
            }
            #endregion Organisation

            #region Kontakt

            int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt);

            if (lKontaktID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.LContactID == lKontaktID.Value);
            }
            #endregion Kontakt

            #region kein Kontakt / keine Organisation

            bool? lKeineOrgOderKontakt = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.KeineOrganisationOderKontakt);

            // The filter applies whenever the criterion holds a value, whether true or false. The
            // project must then have neither an organisation nor a contact.
            if (lKeineOrgOderKontakt.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.LOrganizationID == null && o.Struktur.ProjektDB.LContactID == null);
            }
            #endregion kein Kontakt / keine Organisation

            #region Projekt

            // The project's structure stands under Projekt or, as the other services' queries read it, under Projektelement.
            TStructure? lProjektorDB = pFilterkriterien.LiefereWert<TStructure?>(FilterkriteriumArt.Projekt) ?? pFilterkriterien.LiefereWert<TStructure?>(FilterkriteriumArt.Projektelement);
            // The project ID taken from the structure is passed below as the fallback value when
            // Projekt is read again as int?.
            int? lProjektID = BcProjekt.LiefereProjektID(lProjektorDB);
            lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, lProjektID);

            // Entries are compared on their structure's project ID, so every expense booked
            // anywhere under that project matches.
            if (lProjektID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.Projektid == lProjektID.Value);
            }
            #endregion Projekt

            #region Projektstatus

            // The ProjektStatus kind is read first as a string of IDs and only otherwise as a
            // single number. For example, "1,3" becomes the array [1, 3].
            const char lProjektstatusIDTrennzeichen = ',';
            string? lProjektStatusIDs = pFilterkriterien.LiefereWert<string?>(FilterkriteriumArt.ProjektStatus);

            // A missing, empty or whitespace-only string falls through to the numeric form; if
            // neither form is present, no status filter is added.
            if (string.IsNullOrWhiteSpace(lProjektStatusIDs) == true)
            {
                int? lProjektStatusAlsZahl = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektStatus);

                if (lProjektStatusAlsZahl.HasValue == true)
                {
                    // The group constants AlleAktiv, Offen and Abgeschlossen expand into several
                    // status IDs. Alle excludes only deleted projects, and any other number is
                    // compared directly with the project's TinState.
                    switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
                    {
                        case ProjektStatus.Konstanten.AlleAktiv:
                        case ProjektStatus.Konstanten.Offen:
                        case ProjektStatus.Konstanten.Abgeschlossen:
                        {
                            IEnumerable<ProjektStatus> lProjektstati = ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value);
                            int[] lProjektStatusIDArray = lProjektstati.Select(lProjektStatus => lProjektStatus.ID).ToArray();

                            // The local array is captured by the lambda so that Contains can be
                            // translated into a SQL IN list over the status IDs.
                            lTExpenseServices = lTExpenseServices.Where(o => lProjektStatusIDArray.Contains((int)o.Struktur.ProjektDB.TinState));
                            break;
                        }
                        case ProjektStatus.Konstanten.Alle:
                        {
                            lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.TinState != (int)ProjektStatus.Konstanten.Gelöscht);
                            break;
                        }
                        default:
                        {
                            lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.TinState == lProjektStatusAlsZahl.Value);
                            break;
                        }
                    }
                }
            }
            else
            {
                // Each part is parsed without trimming or skipping empties, so a trailing comma or
                // a non-numeric part throws here.
                int[] lProjektStatusIDArray = lProjektStatusIDs.Split(lProjektstatusIDTrennzeichen).Select(x => int.Parse(x)).ToArray();

                lTExpenseServices = lTExpenseServices.Where(o => lProjektStatusIDArray.Contains((int)o.Struktur.ProjektDB.TinState));
            }
            #endregion Projektstatus

            #region Projekttyp

            int? lProjekttypID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projektart);

            if (lProjekttypID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.LProjectTypeID == lProjekttypID.Value);
            }
            #endregion Projekttyp

            #region Projektleiter

            int? lProjektleiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projektleiter);

            if (lProjektleiterID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.ProjektTeam.Any(x => x.LEmployeeID == lProjektleiterID && x.BProjectLeader == true));
            }
            #endregion Projektleiter

            #region Mandanteinstellung

            Guid? lMandantEinstellungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.MandantEinstellung);

            if (lMandantEinstellungID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.Mandanteinstellungid == lMandantEinstellungID.Value);
            }
            #endregion Mandanteinstellung

            #region Datum Von/Bis

            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);

            if (lDatumVon.HasValue == true)
            {
                // The start is cut to midnight and compared with >=, so entries from the whole
                // start day are included.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lTExpenseServices = lTExpenseServices.Where(o => o.DtDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);

            if (lDatumBis.HasValue == true)
            {
                // The end day is cut to midnight and moved one day ahead, then compared with <. A
                // DatumBis of 15:30 on some day therefore becomes midnight of the next day, and
                // every entry of that day is included whatever its time.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0).AddDays(1);
                lTExpenseServices = lTExpenseServices.Where(o => o.DtDate < lDatumBis.Value);
            }
            #endregion Datum Von/Bis

            #region Letzte Änderung Nach

            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.LetzteÄnderungNach);

            if (lLetzteÄnderungNach.HasValue == true)
            {
                // Because && binds tighter than ||, an entry matches when either its creation time
                // or its edit time is set and at or after the given moment. The moment is used
                // with its time, not cut to the day.
                lTExpenseServices = lTExpenseServices.Where(o => o.DtCreated != null && o.DtCreated >= lLetzteÄnderungNach.Value ||
                                                                o.DtEdited != null && o.DtEdited >= lLetzteÄnderungNach.Value);
            }
            #endregion Letzte Änderung Nach

            #region Interne Abrechnung Von/Bis

            DateTime? lInternAbgerechnetVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.InterneAbrechnungAbgerechnetVon);

            if (lInternAbgerechnetVon.HasValue == true)
            {
                // The internal clearing range follows the same inclusive-start,
                // next-day-exclusive-end rule as the entry date, but is applied to DtCleared.
                lInternAbgerechnetVon = lInternAbgerechnetVon.EntferneZeitangabe();
                lTExpenseServices = lTExpenseServices.Where(o => o.DtCleared >= lInternAbgerechnetVon.Value);
            }

            DateTime? lInternAbgerechnetBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.InterneAbrechnungAbgerechnetBis);

            if (lInternAbgerechnetBis.HasValue == true)
            {
                lInternAbgerechnetBis = lInternAbgerechnetBis.EntferneZeitangabe();
                lInternAbgerechnetBis = lInternAbgerechnetBis.Value.AddDays(1);
                lTExpenseServices = lTExpenseServices.Where(o => o.DtCleared < lInternAbgerechnetBis.Value);
            }

            // A direct clearing status takes precedence; only when it is absent is the report
            // dialogs' InternerAbrechnungsStatus translated below.
            int? lInternAbgerechnetStatus = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.InterneAbrechnungAbgerechnetStatus);

            // The reports' dialogs give the internal clearing status (InternerAbrechnungsStatus): the cleared ones list only
            // cleared entries, the open ones only those not cleared (as the Spesenabrechnung view maps them); Alle adds none.
            if (lInternAbgerechnetStatus.HasValue == false)
            {
                // A missing value becomes a null enum and matches no case. A value not listed,
                // such as Alle, also leaves lInternAbgerechnetStatus null, so no clearing filter
                // is added.
                switch ((InternerAbrechnungsStatus.Konstanten?)pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.InternerAbrechnungsStatus))
                {
                    case InternerAbrechnungsStatus.Konstanten.Abgerechnet:
                    case InternerAbrechnungsStatus.Konstanten.Verrechnet:
                    case InternerAbrechnungsStatus.Konstanten.ID_Verrechnet:
                    case InternerAbrechnungsStatus.Konstanten.VerrechnetUndExportiert:
                        lInternAbgerechnetStatus = (int)Verrechnungsstatus.Konstanten.Abgerechnet;
                        break;
                    case InternerAbrechnungsStatus.Konstanten.ID_Offene:
                    case InternerAbrechnungsStatus.Konstanten.NichtAbgerechnet:
                    case InternerAbrechnungsStatus.Konstanten.NichtInternAbgerechnet:
                    case InternerAbrechnungsStatus.Konstanten.ZurAbrechnungVorschlagen:
                        lInternAbgerechnetStatus = (int)Verrechnungsstatus.Konstanten.AbrechnungAusstehend;
                        break;
                }
            }

            if (lInternAbgerechnetStatus.HasValue == true)
            {
                // Cleared means DtCleared is set and pending means it is null, while Egal adds
                // nothing. Any other Verrechnungsstatus value throws rather than being ignored.
                switch ((Verrechnungsstatus.Konstanten)lInternAbgerechnetStatus.Value)
                {
                    case Verrechnungsstatus.Konstanten.Egal:
                        {
                            break;
                        }
                    case Verrechnungsstatus.Konstanten.Abgerechnet:
                        {
                            lTExpenseServices = lTExpenseServices.Where(o => o.DtCleared != null);
                            break;
                        }
                    case Verrechnungsstatus.Konstanten.AbrechnungAusstehend:
                        {
                            lTExpenseServices = lTExpenseServices.Where(o => o.DtCleared == null);
                            break;
                        }
                    default:
                        throw new NotImplementedException(string.Format("Der Interne Abrechnungs-Status '{0}' wurde nicht behandelt!", lInternAbgerechnetStatus.Value));
                }
            }
            #endregion Interne Abrechnung Von/Bis

            #region Suchbegriff

            // The search text defaults to empty, and the terms come from
            // BcSpeicher.LiefereSuchbegriffe.
            string lSuchTxt = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Suchbegriff, string.Empty);
            IEnumerable<string> lSuchbegriffe = BcSpeicher.LiefereSuchbegriffe(lSuchTxt);

            // Each term adds its own Where, so every term must appear, though each may appear in
            // either the public or the internal remarks.
            foreach (string lSuchbegriff in lSuchbegriffe)
            {
                // Both the term and the remark columns are lowered so the match ignores case. The
                // term is lowered once, outside the query.
                string lSuchbegriffKlein = lSuchbegriff.ToLower();
                lTExpenseServices = lTExpenseServices.Where(o => o.StrRemarks.ToLower().Contains(lSuchbegriffKlein) || o.StrIntRemarks.ToLower().Contains(lSuchbegriffKlein));
            }
            #endregion Suchbegriff

            #region Organisationseinheit

            int? lOrganisationseinheitID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisationseinheit);

            if (lOrganisationseinheitID.HasValue == true)
            {
                // The organisational unit and cost centre filters go through the booking employee,
                // not through the project.
                lTExpenseServices = lTExpenseServices.Where(o => o.TEmployee.LDepartmentID == lOrganisationseinheitID.Value);
            }
            #endregion Organisationseinheit

            #region KostenstelleID

            int? lKostenstelleID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenstelle);

            if (lKostenstelleID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.TEmployee.LCostCenterID == lKostenstelleID.Value);
            }
            #endregion KostenstelleID

            #region MitarbeiterID

            int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);

            if (lMitarbeiterID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }
            #endregion MitarbeiterID

            #region Spesenart

            int? lSpesenartID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Spesenart);

            if (lSpesenartID.HasValue == true)
            {
                // Filters by the expense type's master-data key held on the entry.
                lTExpenseServices = lTExpenseServices.Where(o => o.LMasterExpenseID == lSpesenartID.Value);
            }
            #endregion Spesenart

            #region Rechnung

            int? lRechnungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnung);

            if (lRechnungsID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }
            #endregion Rechnung

            #region Konto

            int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);

            if (lKontoID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.LIncomeAccountID == lKontoID.Value);
            }
            #endregion Konto

            #region Verrechenbarkeitsstatus

            int? lVerrechenbarkeitsstatus = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Verrechenbarkeit);

            if (lVerrechenbarkeitsstatus.HasValue == true)
            {
                // Billing state is judged only by whether an invoice is linked. Verrechnet,
                // VerrechnetUnbezahlt and VerrechnetBezahlt therefore give the same filter, with
                // no distinction between paid and unpaid. Values not listed throw.
                switch ((Verrechnungsstatus.Konstanten)lVerrechenbarkeitsstatus.Value)
                {
                    case Verrechnungsstatus.Konstanten.Egal:
                        {
                            break;
                        }
                    case Verrechnungsstatus.Konstanten.NichtVerrechnet:
                        {
                            lTExpenseServices = lTExpenseServices.Where(o => o.TInvoice == null);
                            break;
                        }
                    case Verrechnungsstatus.Konstanten.Verrechnet:
                    case Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt:
                    case Verrechnungsstatus.Konstanten.VerrechnetBezahlt:
                    {
                        lTExpenseServices = lTExpenseServices.Where(o => o.TInvoice != null);
                        break;
                    }
                    default:
                        throw new NotImplementedException(string.Format("Der Verrechnungsstatus '{0}' wurde nicht behandelt!", lVerrechenbarkeitsstatus.Value));
                }
            }
            #endregion Verrechenbarkeitsstatus

            #region In Rechnung stellbar

            bool? lInRechnungStellbar = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.InRechnungStellbar);

            // The filter applies whenever the criterion holds a value, whether true or false. The
            // billable amount must then be set and non-zero.
            if (lInRechnungStellbar.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.BetragVerrechenbarDB != null && o.BetragVerrechenbarDB != 0);
            }
            #endregion In Rechnung stellbar

            #region Abzurechnende Einträge

            bool? lAbzurechnendeEinträge = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.AbzurechnendeEinträge);

            // Unlike the flags around it, this filter applies only for an explicit true.
            if (lAbzurechnendeEinträge.HasValue == true && lAbzurechnendeEinträge.Value == true)
            {
                // Both the quantity and the internal costs must be non-zero; the > 0 || < 0 pairs
                // are written out instead of != 0.
                lTExpenseServices = lTExpenseServices.Where(o => (o.DecQuantity > 0 || o.DecQuantity < 0) && o.DecInternallyCosts != null
                                                              && (o.DecInternallyCosts > 0 || o.DecInternallyCosts < 0));
            }
            #endregion Abzurechnende Einträge

            #region Nur für Spesenabrechnung

            bool? lNurFürSpesenabrechnung = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurFürSpesenabrechnung);

            if (lNurFürSpesenabrechnung.HasValue == true)
            {
                // The value is compared with the expense type's BUseForInternAccounting, so true
                // keeps only the types used for internal accounting and false keeps only the
                // others.
                lTExpenseServices = lTExpenseServices.Where(o => o.SpesenartStammdaten.BUseForInternAccounting == lNurFürSpesenabrechnung);
            }
            #endregion Nur für Spesenabrechnung

            #region Währung

            int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung);

            if (lWährungID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.LCurrencyID == lWährungID.Value);
            }
            #endregion Währung

            #region MWSTSchlüssel

            int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MWSTSchlüssel);

            if (lMWSTSchlüsselID.HasValue == true)
            {
                lTExpenseServices = lTExpenseServices.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
            }
            #endregion MWSTSchlüssel

            #region Kostenträger

            int? lKostenträgerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenträger);

            if (lKostenträgerID.HasValue == true)
            {
                // The cost unit is compared with the nullable value itself, which is known to be
                // set inside this branch.
                lTExpenseServices = lTExpenseServices.Where(o => o.Struktur.ProjektDB.LCostUnitID == lKostenträgerID);
            }
            #endregion Kostenträger

            // Runs the composed query once against the database and returns the rows, with the
            // included navigation properties filled, as a new list.
            return lTExpenseServices.ToList();
        }
    }
}
