/*
 * Builds Entity Framework queries on the TSLDB context for two searches: the attribute values of
 * one entity, and advance payment records (TAccPayment) narrowed by a set of filter criteria. Each
 * method starts from a table, adds Include and Where clauses to an IQueryable, and runs the SQL
 * only when ToList is called at the end. The context and the storage object come in through the
 * constructor and stay in fields. The shown searches query only the context, and the storage
 * object is exposed through a property. SucheAkontoeinträge can write new entries into the filter
 * criteria it is given, so the caller's object is changed by the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {
        /// <summary>
        /// Database context that every query in this class is built on and run against.
        /// </summary>
        private TSLDB mTSLDB;
        private Daten.Interfaces.ISpeicher mSpeicher;

        /// <summary>
        /// Stores both references without checking them, so a null context only fails once a search
        /// method runs.
        /// </summary>
        public SuchabfragenEF6x(TSLDB pTSLDB, Daten.Interfaces.ISpeicher pSpeicher)
        {
            mTSLDB = pTSLDB;
            mSpeicher = pSpeicher;
        }

        public Daten.Interfaces.ISpeicher Speicher => mSpeicher;

        /// <summary>
        /// Chooses the foreign key column of AttributWert that matches the entity's kind and
        /// compares it with the entity's ID. Softlinks are the one case matched by a Guid instead
        /// of an int ID.
        /// </summary>
        public List<AttributWert> SucheAttributWerte(Daten.Interfaces.IZusätzlicheAttributDefinition pEntität)
        {
            var lQuery = mTSLDB.AttributWert.AsQueryable();

            switch (pEntität.AttributKlasseEntität)
            {
                case Daten.AttributKlasse.Entität.Kontakt:
                    lQuery = lQuery.Where(x => x.LContactID == pEntität.ID);
                    break;

                case Daten.AttributKlasse.Entität.Mitarbeiter:
                    lQuery = lQuery.Where(x => x.LEmployeeID == pEntität.ID);
                    break;

                case Daten.AttributKlasse.Entität.Organisation:
                    lQuery = lQuery.Where(x => x.LOrganizationID == pEntität.ID);
                    break;

                case Daten.AttributKlasse.Entität.Projekt:
                    lQuery = lQuery.Where(x => x.LProjectID == pEntität.ID);
                    break;

                case Daten.AttributKlasse.Entität.Aufgabe:
                    lQuery = lQuery.Where(x => x.LTaskID == pEntität.ID);
                    break;

                case Daten.AttributKlasse.Entität.Softlink:
                    // Softlink entities must implement IDatenObjektMitGuidID, otherwise the cast
                    // throws an InvalidCastException.
                    lQuery = lQuery.Where(x => x.VerbindungID == ((IDatenObjektMitGuidID)pEntität).GuidID);
                    break;

                default:
                    // Any entity kind not listed throws here, before any query reaches the
                    // database.
                    throw new NotImplementedException($"Der Aufzählungstyp '{pEntität.AttributKlasseEntität}' wurde nicht behandelt!");
            }

            // The SQL runs here. An entity without attribute values gives an empty list.
            return lQuery.ToList();
        }

        /// <summary>
        /// Combines all given criteria with AND, and any criterion that is missing adds no
        /// condition. pInclude is a flag set. With the default value, only the project is loaded
        /// along with each payment.
        /// </summary>
        public List<TAccPayment> SucheAkontoeinträge(Filterkriterien pFilterkriterien,
            IncludeTabelle pInclude = default)
        {
            IQueryable<TAccPayment> lQuery = mTSLDB.tAccPayments;

            // Dependency ist immer vorhanden und soll deshalb immer geladen werden.
            lQuery = lQuery.Include(x => x.Projekt);

            // Each flag is tested on its own, so Kunde and Rechnung can be combined in one call.
            if ((pInclude & Daten.Interfaces.IncludeTabelle.Kunde) == Daten.Interfaces.IncludeTabelle.Kunde)
            {
                lQuery = lQuery.Include(c => c.Projekt.TContactDB);
                lQuery = lQuery.Include(c => c.Projekt.TContactDB.TOrganization);
                lQuery = lQuery.Include(c => c.Projekt.OrganisationKundeDB);
            }

            if ((pInclude & Daten.Interfaces.IncludeTabelle.Rechnung) == Daten.Interfaces.IncludeTabelle.Rechnung)
            {
                lQuery = lQuery.Include(x => x.TInvoice);
                lQuery = lQuery.Include(x => x.TInvoice2);
            }

            var lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.IDAkontoeintrag, (int?)null);
            if (lID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LAccPaymentID == lID.Value);
            }

            var lKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null);
            if (lKunde != null)
            {
                // A customer criterion becomes an Organisation or Kontakt criterion inside
                // pFilterkriterien, so this step must come before those two values are read below.
                // Any other KundenTyp adds nothing.
                switch (lKunde.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, lKunde.ID);
                        break;

                    case KundenTyp.Kontakt:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, lKunde.ID);
                        break;

                }
            }

            var lOrganisationsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, (int?)null);
            if (lOrganisationsID.HasValue)
            {
                // A payment matches if its project belongs to the organization directly, or
                // through the project's contact person.
                lQuery = lQuery.Where(o => o.Projekt.LOrganizationID == lOrganisationsID.Value ||
                                           o.Projekt.TContactDB.LOrganizationID == lOrganisationsID.Value);
            }

            var lKontaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kontakt, (int?)null);
            if (lKontaktID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Projekt.LContactID == lKontaktID.Value);
            }

            var lNurProjekteOhneKundenkontakt =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.NurOhneKunde, (bool?)null);

            // Compared with true because the value is nullable. Both false and null leave the
            // query unfiltered.
            if (lNurProjekteOhneKundenkontakt == true)
            {
                lQuery = lQuery.Where(o => o.Projekt.LOrganizationID == null && o.Projekt.LContactID == null);
            }

            // Muss ggf. automatisch die Projektstruktur ermittelt werden?
            var lStrukturFürAutomatischeProjektbestimmung =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektelement,
                    (TStructure)null);

            // The project ID taken from the structure element is passed as the fallback when the
            // explicit Projekt criterion is read. An explicitly given project therefore overrides
            // it.
            var lProjektID = BcProjekt.LiefereProjektID(lStrukturFürAutomatischeProjektbestimmung);

            // IDProjekt-Filter muss nachrangig liegen, da die Programmierer IDProjekt
            // bei der automatische Projektbestimmung über Struktur setzt (weil assert usw.
            // verwendet werden). Hat der Anwender aber IDProjekt wirklich explizit angegeben, so
            // muss das auch hier berücksichtigt werden:
            lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, lProjektID);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LProjectID == lProjektID.Value);
            }

            // The same ProjektStatus criterion is read twice: first as a comma-separated string of
            // IDs, then as a single number.
            var lProjektstatusIDs = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (string)null);

            if (string.IsNullOrWhiteSpace(lProjektstatusIDs))
            {
                // Wenn kein Satz von Status-IDs angegeben wird, so
                // wird ein "normaler" Statuswert erwartet:
                var lProjektStatusAlsZahl = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (int?)null);
                // Casting the nullable int to the nullable enum keeps null, so a missing status
                // reaches the null case.
                switch ((ProjektStatus.Konstanten?)lProjektStatusAlsZahl)
                {
                    case null:
                        // Weder expliziter noch indirekter Statuswert gegeben, also Filter ignorieren
                        break;

                    case ProjektStatus.Konstanten.SollStundenErreicht:
                    case ProjektStatus.Konstanten.AngebotAbgelaufen:
                    // These grouped statuses are expanded into the matching status IDs from the
                    // ProjektStatusListe singleton. Contains on the array becomes an IN list in
                    // SQL.
                    case ProjektStatus.Konstanten.Budget:
                        // Indirekte Abfrage nach allen Status, die dem gewünschten Status entsprechen:
                        var lProjektStatusIDs =
                            ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value).Select(lProjektStatus => lProjektStatus.ID).ToArray();
                        lQuery = lQuery.Where(o => lProjektStatusIDs.Contains((int)o.Projekt.TinState));
                        break;

                    case ProjektStatus.Konstanten.NichtGestartet:
                        // Filtert, wenn der History-Status auf "nicht gestartet" steht, also alles außer "gestartet":
                        lQuery = lQuery.Where(o => o.Projekt.TinState != (int)ProjektStatus.Konstanten.Gestartet);
                        break;

                    default:
                        // Direkte Abfrage nach einem einzelnen Status:
                        lQuery = lQuery.Where(o => o.Projekt.TinState == lProjektStatusAlsZahl.Value);
                        break;
                }
            }
            else
            {
                // Oder ein Satz von durch Komma getrennten IDs.
                var lProjektStatusIDs =
                    lProjektstatusIDs.Split(',')
                                     .Select(x => int.Parse(x))
                                     .ToArray();
                // The string "3,5" becomes the IDs 3 and 5. int.Parse throws a FormatException for
                // empty or non-numeric parts, for example in "3,,5" or "3,5,".
                lQuery = lQuery.Where(o => lProjektStatusIDs.Contains((int)o.Projekt.TinState));
            }

            var lRechnungsID_Belastung =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);

            if (lRechnungsID_Belastung.HasValue)
            {
                // Only payments linked through LInvoiceID are matched. TInvoice2 is only included,
                // never filtered on.
                lQuery = lQuery.Where(o => o.LInvoiceID == lRechnungsID_Belastung.Value);
            }

            var lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, (int?)null);

            if (lKontoID.HasValue)
            {
                // The nullable value is compared directly, which acts like comparing with
                // lKontoID.Value because HasValue was checked.
                lQuery = lQuery.Where(o => o.LIncomeAccountID == lKontoID);
            }

            var lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.Zeitspanne_Von, (DateTime?)null);

            if (lDatumVon.HasValue)
            {
                // Cutting the time to midnight makes the whole start day count, whatever time was
                // passed in.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lQuery = lQuery.Where(o => o.DtDueDate >= lDatumVon.Value);
            }

            var lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.Zeitspanne_Bis, (DateTime?)null);

            if (lDatumBis.HasValue)
            {
                // The end date is also cut to midnight.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                // Adding one day and then using "less than" below makes the end day inclusive. A
                // Bis value of 15:30 on some day becomes midnight of the next day, so entries due
                // up to 23:59:59 that day still match.
                lDatumBis = lDatumBis.Value.AddDays(1);
                lQuery = lQuery.Where(o => o.DtDueDate < lDatumBis.Value);
            }

            var lLetzteÄnderungNach =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (DateTime?)null);

            if (lLetzteÄnderungNach.HasValue)
            {
                // Hier wollen wir die gegebenen Daten dann explizit mit einschließen:
                lQuery = lQuery.Where(o => (o.DtCreated.HasValue && (o.DtCreated >= lLetzteÄnderungNach.Value)) ||
                                           (o.DtEdited.HasValue && (o.DtEdited >= lLetzteÄnderungNach.Value)));
            }

            var lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            var lMWSTSchlüsselID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MWSTSchlüsselID, (int?)null);
            if (lMWSTSchlüsselID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
            }

            var lKostenträgerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);

            if (lKostenträgerID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Projekt.LCostUnitID == lKostenträgerID.Value);
            }

            var lProjekttypID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);

            if (lProjekttypID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Projekt.LProjectTypeID == lProjekttypID.Value);
            }

            var lProjektleiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektleiter, (int?)null);

            if (lProjektleiterID.HasValue)
            {
                // The project qualifies if any team member has this employee ID and is flagged as
                // project leader. Other team members are not checked.
                lQuery = lQuery.Where(o => o.Projekt.ProjektTeam.Any(x =>
                    x.LEmployeeID == lProjektleiterID && x.BProjectLeader == true));
            }

            var lMandantEinstellungID =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.MandantEinstellung, (Guid?)null);
            if (lMandantEinstellungID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Projekt.Mandanteinstellungid == lMandantEinstellungID.Value);
            }

            // A missing search text defaults to an empty string, which is passed to
            // BcSpeicher.LiefereSuchbegriffe to be split into search terms.
            var lSuchbegriffe =
                BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchbegriff,
                    string.Empty));

            // Each term adds its own Where clause, so every term must appear. Each single term may
            // be found in either StrText or StrIntText.
            foreach (var lSuchbegriff in lSuchbegriffe)
            {
                // The term and both columns are lowercased, which makes the match
                // case-insensitive. The term is declared inside the loop, so each clause captures
                // its own term.
                var lSuchbegriffKlein = lSuchbegriff.ToLower();
                lQuery = lQuery.Where(o => o.StrText.ToLower().Contains(lSuchbegriffKlein) ||
                                           o.StrIntText.ToLower().Contains(lSuchbegriffKlein));
            }

            // The whole composed query runs here as one SQL statement. If nothing matches, the
            // list is empty.
            var lResultat = lQuery.ToList();

            return lResultat;
        }
    }
}
