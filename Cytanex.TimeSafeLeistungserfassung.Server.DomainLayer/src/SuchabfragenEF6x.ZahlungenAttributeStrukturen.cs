/*
 * Builds Entity Framework 6 queries for settings, currency conversion factors, payments,
 * additional attributes and project structure entries, and returns the results as lists. Each
 * search method starts from a set of the shared context mTSLDB and reads one optional value per
 * criterion kind from the Filterkriterien object. It adds a Where clause only when that value is
 * present, so each criterion that is set narrows the result further. The SQL runs once, at ToList.
 * Several methods go through ErzeugeListe, which turns off change tracking when its read-only flag
 * is set. SucheStrukturen first rewrites a Kunde criterion into other criteria on the same object
 * and only then reads those criteria.
 */
using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Common = Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik  {
    public partial class SuchabfragenEF6x  {

        /// <summary>
        /// Filters only by setting ID. The list comes from ErzeugeListe with the read-only flag, so
        /// the returned settings are not tracked by the context.
        /// </summary>
        public List<Daten.TSetting> SucheSystemeinstellungen(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
            IQueryable<Daten.TSetting> lAbfrage = mTSLDB.tSettings.AsQueryable();
            int? lID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ID);

            if (lID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.LSettingID == lID.Value);
            }
            return ErzeugeListe(lAbfrage, Speicher.NurLesezugriff);
        }

    
        /// <summary>
        /// Narrows conversion factors by their own ID, by the owning invoice's ID and by currency.
        /// The own ID is read from the Umrechnungsfaktor criterion kind, not from ID.
        /// </summary>
        public List<Daten.TInvCurFactor> SucheUmrechnungsfaktoren(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
            IQueryable<Daten.TInvCurFactor> lAbfrage = mTSLDB.tInvCurFactors.AsQueryable();
            int? lID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Umrechnungsfaktor);

            if (lID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.LInvCurFactorID == lID.Value);
            }
            int? lRechnungID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Rechnung);

            if (lRechnungID.HasValue) {
                // Reaches the invoice through the navigation property, so EF adds a join to the
                // invoice table instead of comparing a foreign key column.
                lAbfrage = lAbfrage.Where(o => o.TInvoice.ID == lRechnungID.Value);
            }
            int? lWährungID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Währung);

            if (lWährungID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.LCurrencyID == lWährungID.Value);
            }
            // Materialized directly rather than through ErzeugeListe, so the context tracks the
            // returned factors.
            return lAbfrage.ToList();
        }


        /// <summary>
        /// Combines up to seventeen optional payment filters. Most of them reach the invoice,
        /// project, contact or organization through navigation properties, which EF turns into
        /// joins.
        /// </summary>
        public List<Daten.TPayment> SucheZahlungen(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
            IQueryable<Daten.TPayment> lAbfrage = mTSLDB.tPayments.AsQueryable();
            int? lID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Zahlung_ID);

            if (lID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.LPaymentID == lID.Value);
            }
            int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Organisation);

            if (lOrganisationsID.HasValue) {
                // A payment matches the organization either through the project's contact, whose
                // organization equals the ID, or through the project's own organization. This
                // covers projects billed to a contact as well as projects billed to an
                // organization directly.
                lAbfrage = lAbfrage.Where(o => (o.TInvoice.TProject.TContactDB.LOrganizationID == lOrganisationsID.Value) || (o.TInvoice.TProject.LOrganizationID == lOrganisationsID.Value));
            }
            int? lKontaktID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt);

            if (lKontaktID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.TInvoice.TProject.LContactID == lKontaktID.Value);
            }

            // The flag defaults to null and is treated as false, so the filter applies only when
            // the flag is explicitly true. It then keeps payments whose project has neither a
            // contact nor an organization customer.
            if (pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt_und_Organisation_ID_ist_null, defaultWert: null) ?? false) {
                lAbfrage = lAbfrage.Where(o => (o.TInvoice.TProject.TContactDB == null) && (o.TInvoice.TProject.OrganisationKundeDB == null));
            }
            int? lRechnungsID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Rechnung);

            if (lRechnungsID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }
            int? lKontoID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Konto);

            if (lKontoID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.LAccountNoID == lKontoID.Value);
            }
            int? lProjektID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt);

            if (lProjektID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.TInvoice.LProjectID == lProjektID.Value);
            }
            Guid? lMandantEinstellungID = pFilterkriterien.LiefereWert<Guid?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.IDDesMandanten);
            if (lMandantEinstellungID.HasValue) {
                // Compares a nullable Guid column with the nullable parameter. Both sides may be
                // null, but this branch runs only when a value is set.
                lAbfrage = lAbfrage.Where(o => o.TInvoice.TProject.Mandanteinstellungid == lMandantEinstellungID);
            }
            int? lKostenträgerID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenträger);

            if (lKostenträgerID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.TInvoice.TProject.LCostUnitID == lKostenträgerID);
            }
            int? lWährungID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Währung);

            if (lWährungID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.TInvoice.LCurrencyID == lWährungID.Value);
            }

            int? lRechnungsStatus = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Rechnungsstatus);

            if (lRechnungsStatus.HasValue) {
                // If RechnungNichtVerbucht is also true, the two conditions exclude each other:
                // the state must equal the value and also be null, so the result is empty.
                lAbfrage = lAbfrage.Where(o => o.TInvoice.LMasterInvoiceStateID == lRechnungsStatus);
            }

            if (pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.RechnungNichtVerbucht, defaultWert: null) ?? false) {
                // An invoice without a master invoice state counts here as not yet booked.
                lAbfrage = lAbfrage.Where(o => o.TInvoice.LMasterInvoiceStateID == null);
            }
            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon);

            if (lDatumVon.HasValue) {
                // Cuts the start value to midnight so the whole first day is included. For
                // example, a start value of 14:30 becomes 00:00 of the same day, and payments made
                // earlier that day still match.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lAbfrage = lAbfrage.Where(o => o.DtDate >= lDatumVon);
            }
            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis);

            if (lDatumBis.HasValue) {
                // Cuts the end value to midnight, moves it forward one day and compares with a
                // strict less-than. A payment at 23:59 on the end day still matches, and one at
                // 00:00 on the following day does not, whatever time the caller passed.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);
                lAbfrage = lAbfrage.Where(o => o.DtDate < lDatumBis);
            }

            if (pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ZahlungMitBelegBuchen, defaultWert: null) ?? false) {
                // When this flag is true, only payments that have no document number yet are
                // returned.
                lAbfrage = lAbfrage.Where(o => o.LDocumentNo == null);
            }

            if (pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NurInFIBUZuBuchendeProjekte, defaultWert: null) ?? false) {
                // Keeps only payments whose project is not marked to be kept out of FIBU booking.
                lAbfrage = lAbfrage.Where(o => o.TInvoice.TProject.BDoNotBookToFIBU == false);
            }
            return lAbfrage.ToList();
        }

    
        /// <summary>
        /// Searches attribute definitions. The optional pEntitäten list is combined with the
        /// EntitaetAlsZahl criterion, and when both are given a row must satisfy both.
        /// </summary>
        public List<Daten.Attribut> SucheZusätzlicheAttribute(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, List<Daten.AttributKlasse.Entität> pEntitäten = null) {
            IQueryable<Daten.Attribut> lAbfrage = mTSLDB.Attribut.AsQueryable();
            // Loads the selection list elements in the same query, so the returned untracked
            // attributes already carry them.
            lAbfrage = lAbfrage.Include(x => x.AttributAuswahlListeElemente);
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AttributID);

            if (lID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.AttributID == lID.Value);
            }
            Guid? lIDUngleich = pFilterkriterien.LiefereWert<Guid?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AttributIDUngleich);

            if (lIDUngleich.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.AttributID != lIDUngleich.Value);
            }
            int? lEntitätAlsZahl = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.EntitaetAlsZahl);
            if (lEntitätAlsZahl.HasValue) {
                // The ERP value is not stored as a class itself. It stands for the union of
                // project and customer attributes, so it is expanded into two class IDs.
                if (lEntitätAlsZahl.Value == (int)Daten.AttributKlasse.Entität.ERP) {
                    lAbfrage = lAbfrage.Where(o => (o.KlasseID == (int)Daten.AttributKlasse.Entität.Projekt) || (o.KlasseID == (int)Daten.AttributKlasse.Entität.Kunde));
                } else {
                    lAbfrage = lAbfrage.Where(o => o.KlasseID == lEntitätAlsZahl);
                }
            }

            if (pEntitäten != null && pEntitäten.Count > 0) {
                // EF translates Contains on the in-memory list into an SQL IN list. A null or
                // empty list adds no restriction.
                lAbfrage = lAbfrage.Where(o => pEntitäten.Contains((Daten.AttributKlasse.Entität)o.KlasseID));
            }
            int? lDatentypAlsZahl = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatentypAlsZahl);

            if (lDatentypAlsZahl.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.Datentyp == lDatentypAlsZahl.Value);
            }
            string lBezeichnung_de = pFilterkriterien.LiefereWert<string>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Bezeichnung_de);

            // Null, empty or whitespace-only names count as not set. Otherwise the match is exact
            // equality, not a partial match.
            if (!string.IsNullOrWhiteSpace(lBezeichnung_de)) {
                lAbfrage = lAbfrage.Where(o => o.Bezeichnung_de == lBezeichnung_de);
            }
            bool? lFlagAnzeigeInListe = pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FlagAnzeigeInListe);

            if (lFlagAnzeigeInListe.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.ZeigeInListe == lFlagAnzeigeInListe);
            }
            return ErzeugeListe(lAbfrage, Speicher.NurLesezugriff);
        }


        /// <summary>
        /// Like SucheZusätzlicheAttribute, but it also loads each attribute's values. Only the
        /// list-display flag and the entity list filter the rows.
        /// </summary>
        public List<Daten.Attribut> LiefereAttribute(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, List<Daten.AttributKlasse.Entität> pEntitäten) {
            IQueryable<Daten.Attribut> lAbfrage = mTSLDB.Attribut;
            lAbfrage = lAbfrage.Include(lAttribut => lAttribut.AttributAuswahlListeElemente);
            lAbfrage = lAbfrage.Include(lAttribut => lAttribut.AttributWerte);
            bool? lFlagAnzeigeInListe = pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FlagAnzeigeInListe);

            if (lFlagAnzeigeInListe.HasValue) {
                lAbfrage = lAbfrage.Where(lAttribut => lAttribut.ZeigeInListe == lFlagAnzeigeInListe);
            }

            if (pEntitäten != null && pEntitäten.Count > 0) {
                lAbfrage = lAbfrage.Where(lAttribut => pEntitäten.Contains((Daten.AttributKlasse.Entität)lAttribut.KlasseID));
            }
            // The read-only flag is taken from the mSpeicher instance here, whereas the other
            // calls pass Speicher.NurLesezugriff.
            return ErzeugeListe(lAbfrage, mSpeicher.NurLesezugriff);
        }


        /// <summary>
        /// Runs the query either untracked or tracked, depending on the flag. Untracked entities
        /// are not updated by a later SaveChanges on the context unless they are attached again.
        /// </summary>
        private static List<TDatentyp> ErzeugeListe<TDatentyp>(IQueryable<TDatentyp> pAbfrage, bool pNurLesezugriff) where TDatentyp : class {
            if (pNurLesezugriff) {
                return pAbfrage.AsNoTracking().ToList();
            }
            return pAbfrage.ToList();
        }
        

        /// <summary>
        /// Returns the highest structure ID. DefaultIfEmpty gives Max a value to work with when the
        /// table has no rows, and for int that default value is 0.
        /// </summary>
        public int LiefereStrukturID() {
            return mTSLDB.tStructures.AsNoTracking().Select(p => p.LStructureID)
                                     .DefaultIfEmpty()
                                     .Max();
        }


        /// <summary>
        /// Liefert eine Liste der Projektstruktur-Einträge. Die Abfragebedingungen werden über die Filterkriterien gesteuert. Ist in den
        /// Filterkriterien keine Projekt-ID gesetzt, kann die Liste stattdessen über eine Liste von Projekt-IDs eingeschränkt werden.
        /// </summary>
        public List<Daten.TStructure> SucheStrukturen(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, List<int> pProjektIDs = null, Daten.Interfaces.IncludeTabelle pInclude = Daten.Interfaces.IncludeTabelle.KEINE) {
            IQueryable<Daten.TStructure> lAbfrage = mTSLDB.tStructures.AsQueryable();

            // Tests a single bit of the flag enum, so other Include flags may be set at the same
            // time. It loads each entry's activity together with that activity's own structure
            // entries.
            if ((pInclude & Daten.Interfaces.IncludeTabelle.Aktivitäten) == Daten.Interfaces.IncludeTabelle.Aktivitäten) {
                lAbfrage = lAbfrage.Include("TActivity");
                lAbfrage = lAbfrage.Include(x => x.TActivity.ProjektstrukturEintraege);
            }

            // Translates the Kunde criterion into an Organisation, Kontakt or
            // Kontakt_und_Organisation_ID_ist_null entry on the same pFilterkriterien object. This
            // must stay before those keys are read below. The entries stay on the caller's object
            // after the call.
            Daten.Interfaces.IKunde lKunde = pFilterkriterien.LiefereWert<Daten.Interfaces.IKunde>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde);
            if (lKunde != null) {
                switch (lKunde.KundenTyp) {
                    case Daten.Interfaces.KundenTyp.Organisation:
                        pFilterkriterien.FügeHinzu(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Organisation, ((Daten.Interfaces.IDatenObjekt)lKunde).ID);
                        break;
                    case Daten.Interfaces.KundenTyp.Kontakt:
                        pFilterkriterien.FügeHinzu(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt, ((Daten.Interfaces.IDatenObjekt)lKunde).ID);
                        break;
                    case Daten.Interfaces.KundenTyp.Undefiniert:
                        pFilterkriterien.FügeHinzu(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt_und_Organisation_ID_ist_null, true);
                        break;
                }
            }

            int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Organisation);
            if (lOrganisationsID.HasValue) {
                // Matches projects owned by the organization directly, as well as projects whose
                // contact belongs to that organization.
                lAbfrage = lAbfrage.Where(o => (o.ProjektDB.LOrganizationID == lOrganisationsID.Value) || (o.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value));
            }
            int? lKontaktID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt);

            if (lKontaktID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.ProjektDB.LContactID == lKontaktID.Value);
            }

            if (pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt_und_Organisation_ID_ist_null, defaultWert: null).HasValue) {
                lAbfrage = lAbfrage.Where(o => (o.ProjektDB.LOrganizationID == null) && (o.ProjektDB.LContactID == null));
            }
            int? lProjektID = pFilterkriterien.LiefereWert<int?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt);

            // A project ID in the criteria takes precedence, and pProjektIDs is then ignored. An
            // empty pProjektIDs list means no restriction, not an empty result.
            if (lProjektID.HasValue) {
                lAbfrage = lAbfrage.Where(o => o.Projektid == lProjektID);
            } else if (pProjektIDs != null) {
                switch (pProjektIDs.Count) {
                    case 0: break;
                    case 1:
                        // With exactly one ID, a plain equality is used instead of an IN list.
                        // lProjektID is reused to hold that single value.
                        lProjektID = pProjektIDs[0];
                        lAbfrage = lAbfrage.Where(o => o.Projektid == lProjektID);
                        break;
                    default:
                        lAbfrage = lAbfrage.Where(o => pProjektIDs.Contains(o.Projektid));
                        break;
                }
            }

            if (pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NurAktiveAktivitäten) ?? false) {
                // Keeps active entries that point to an activity, meaning leaf entries that carry
                // work.
                lAbfrage = lAbfrage.Where(o => o.BActive && o.Aktivitaetid.HasValue);
            }

            if (pFilterkriterien.LiefereWert<bool?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NurAktiveOberebenen) ?? false) {
                // Keeps active entries that have no activity and whose parent ID differs from
                // their own ID, so entries that are their own parent are left out.
                lAbfrage = lAbfrage.Where(o => o.BActive && (o.Aktivitaetid == null) && (o.LStructureID != o.LParentID));
            }
            return lAbfrage.ToList();
        }
    }
}
