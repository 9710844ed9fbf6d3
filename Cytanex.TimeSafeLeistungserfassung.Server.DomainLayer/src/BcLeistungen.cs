/*
 * Loads, values and checks ILeistung entries of seven kinds: time, expense, material, flat rate,
 * fee order, fee and on-account. Static methods fetch the entries through the per-kind Bc classes
 * and wrap them in VMLeistung. They compute internal cost, net and gross revenue and VAT groups in
 * a target currency, with an IWährungsrechner and a rounding mode taken per entry. Moves are
 * checked by PrüfeRegelnUmbuchen, which also marks the entry, and carried out by Umbuchen, which
 * hands the entry to its kind's class. Instances act as the access controller for entries: they
 * read the logged-in user's rights from the stored context, some of them scoped to an optional
 * project. Most aggregate methods wrap any failure in a DatenbankException with detail Unbekannt.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Combines two roles: static domain helpers used without an instance, and instance permission
    /// properties that depend only on the two fields set by the constructors.
    /// </summary>
    public class BcLeistungen : IZugriffsControllerLeistungen
    {

        #region Felder

        /// <summary>
        /// Context that every permission property reads the logged-in user and their rights from;
        /// it is set once by the constructor.
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Optional project that scopes the accounting read checks; it is null after the
        /// one-argument constructor, and some properties then answer false.
        /// </summary>
        private TProject mProjekt;

        #endregion Felder

        #region Konstruktoren

        /// <summary>
        /// Schlaufkonstruktor notwendig für die Dynamische Instanziierung
        /// </summary>
        /// <param name="pKontext"></param>
        public BcLeistungen(IKontext pKontext)
            : this(pKontext, null)
        {
        }

        /// <summary>
        /// Only stores the references; no rights are evaluated until a property is read, so every
        /// getter reflects the user's rights at the time of the call.
        /// </summary>
        public BcLeistungen(IKontext pKontext, TProject pProjekt)
        {
            mKontext = pKontext;
            mProjekt = pProjekt;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Sorts the given list in place and returns that same instance, not a copy, so the
        /// caller's list is reordered as well.
        /// </summary>
        public List<ILeistung> Sortiere(List<ILeistung> pLeistungen, IComparer<ILeistung> pComparer)
        {
            IComparer<ILeistung> vComparer;

            // A null comparer falls back to DefaultComparer, which orders entries by Datum
            // ascending.
            if (pComparer == null)
                vComparer = new DefaultComparer();
            else
                vComparer = pComparer;

            // List.Sort is not stable, so entries with equal keys, such as two entries on the same
            // Datum under the default comparer, may come out in any order.
            pLeistungen.Sort(vComparer);

            return pLeistungen;
        }

        /// <summary>
        /// An entry that is already on an invoice is spell-checked in the invoice's language;
        /// otherwise the project's language is used.
        /// </summary>
        public static TLanguage LiefereSpracheFürRechtschreibung(ILeistung pLeistung)
        {
            if (pLeistung.Rechnung == null)
                return pLeistung.Projekt.TLanguage;
            return pLeistung.Rechnung.TLanguage;
        }

        /// <summary>
        /// Collects entries of the requested kinds into one unordered list of VMLeistung: kinds in
        /// their fixed order, each kind's rows as its Liefere returns them. Kinds missing from
        /// pLeistungsarten are never queried. The date adjustment below writes into
        /// pFilterkriterien itself, so the caller's criteria object changes as well.
        /// </summary>
        public static List<VMLeistung> LiefereLeistungen(IKontext pKontext, Filterkriterien pFilterkriterien, List<Daten.Interfaces.Leistungsart> pLeistungsarten)
        {
            // Built from the criteria before the DatumVon adjustment. The last four kinds query
            // with this object, while time, expense and material entries query with
            // pFilterkriterien after the adjustment.
            Filterkriterien lFilterkriterien = new Filterkriterien(pFilterkriterien);

            // The adjustment applies only when the flag for the last capture date is set and a
            // specific employee is filtered.
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.LetztesErfassungsdatumUndDatum, false) == true && pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter) == true)
            {
                var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl);
                // The latest visa date of that employee; when there is none, the criteria stay
                // unchanged.
                var lMitarbeiterVisierungsdatum = BcMitarbeiterVisierung.LiefereAktuellstesPerDatum(pKontext, lMitarbeiter, true);

                if (lMitarbeiterVisierungsdatum.HasValue == true)
                {
                    if (pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumVon) == true)
                    {
                        // DatumVon is moved to the day after the visa, and only forward. Example:
                        // visa on day D at 17:30 gives D+1 at 00:00; an existing DatumVon of D−5
                        // becomes D+1, while one of D+3 stays.
                        if (lMitarbeiterVisierungsdatum.Value.Date.AddDays(1) > pFilterkriterien[FilterkriteriumArt.DatumVon].Datum)
                            pFilterkriterien.Ändere(FilterkriteriumArt.DatumVon, lMitarbeiterVisierungsdatum.Value.Date.AddDays(1));
                    }
                    else
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, lMitarbeiterVisierungsdatum.Value.Date.AddDays(1));
                }
            }

            // Filled in kind order: time first, then expense, material, flat rate, fee order, fee
            // and on-account.
            List<VMLeistung> lResultat = new List<VMLeistung>();

            //! Zeitbuchungen
            if (pLeistungsarten.Contains(Leistungsart.Zeit) == true)
            {
                // IncludeTabelle.ALLE is passed for every kind, so each Liefere call is asked for
                // its related tables along with the entries.
                BcZeiteintrag.Liefere(pKontext, pFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }

            //! Speseneinträge
            if (pLeistungsarten.Contains(Leistungsart.Spesen) == true)
            {
                BcSpeseneintrag.Liefere(pKontext, pFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }

            //! Materialeinträge
            if (pLeistungsarten.Contains(Leistungsart.Material) == true)
            {
                BcMaterialeintrag.Liefere(pKontext, pFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }

            //! Pauschalen
            if (pLeistungsarten.Contains(Leistungsart.Pauschale) == true)
            {
                // These four kinds get the criteria built before the visa adjustment, so an
                // employee's visa date does not move their DatumVon.
                BcPauschale.Liefere(pKontext, lFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }

            //! Honorarauftraege
            if (pLeistungsarten.Contains(Leistungsart.Honorarauftrag) == true)
            {
                BcHonorarauftrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }

            //! Honorar
            if (pLeistungsarten.Contains(Leistungsart.Honorar) == true)
            {
                BcHonorar.Liefere(pKontext, lFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }
            //! Akontoeinträge
            if (pLeistungsarten.Contains(Leistungsart.Akonto) == true)
            {
                BcAkontoeintrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.ALLE).ForEach(x => lResultat.Add(new VMLeistung(x)));
            }

            return lResultat;
        }

        /// <summary>
        /// Builds a search term for the entries. With one distinct project it returns the project
        /// number. Otherwise, with one distinct customer, it returns the customer number, or the
        /// customer name when the number is blank. In every other case it returns an empty string.
        /// </summary>
        public static string LiefereProjekteSuchbegriff(List<ILeistung> pLeistungen)
        {
            // Distinct uses the default equality of TProject, so two entries count as one project
            // only when that equality says so.
            List<TProject> lProjektListe = pLeistungen.Select(lLeistung => lLeistung.Projekt).Distinct().ToList();

            if (lProjektListe.Count() == 1)
                return lProjektListe[0].StrProjectNo;

            //! Das Uebergabeobjekt kann ein VMLeistung sein, wird aber mit ILeistung gecastet
            List<IKunde> lKundenUndFallgruppen = pLeistungen.Select(lLeistung => lLeistung.Projekt.Kunde).Distinct().ToList();

            // Reached when there are several projects, or none for an empty list; an empty list
            // also yields no customer and ends at the empty string.
            if (lKundenUndFallgruppen.Count() == 1)
                if (string.IsNullOrWhiteSpace(lKundenUndFallgruppen[0].KundenNr) == true)
                    return lKundenUndFallgruppen[0].KundenName;
                else
                    return lKundenUndFallgruppen[0].KundenNr;

            // Several customers, or no entries at all.
            return string.Empty;
        }

        /// <summary>
        /// Same decision as LiefereProjekteSuchbegriff, but it returns a filter: a Projekt
        /// criterion holding the project ID for a single project, a Kunde criterion holding the
        /// customer object for a single customer, else empty criteria.
        /// </summary>
        public static Filterkriterien LiefereFilterkriterien(List<ILeistung> pLeistungen)
        {
            // Filled and returned only in the single-project or single-customer cases.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

            List<TProject> lProjektListe = pLeistungen.Select(lLeistung => lLeistung.Projekt).Distinct().ToList();

            if (lProjektListe.Count() == 1)
            {
                lFilterkriterien.Add(FilterkriteriumArt.Projekt, new Filterkriterium(lProjektListe[0].ID));
                return lFilterkriterien;
            }

            //! Das Uebergabeobjekt kann ein VMLeistung sein, wird aber mit ILeistung gecastet
            List<IKunde> lKundenUndFallgruppen = pLeistungen.Select(lLeistung => lLeistung.Projekt.Kunde).Distinct().ToList();

            // Here the criterion holds the customer object itself, not a number or name.
            if (lKundenUndFallgruppen.Count() == 1)
            {
                lFilterkriterien.Add(FilterkriteriumArt.Kunde, new Filterkriterium(lKundenUndFallgruppen[0]));
                return lFilterkriterien;
            }

            //! Wenn's kein Kunde ist, ist es ein Leistungsempfänger oder nichts.
            return Filterkriterien.LeereListe;
        }

        /// <summary>
        /// Only time entries have an internal hourly rate, taken from the employee for the entry's
        /// date. The other six kinds return null, and any other kind throws
        /// NotImplementedException.
        /// </summary>
        private static decimal? LiefereInternenStundensatz(IKontext pKontext, ILeistung pLeistung)
        {
            switch (pLeistung.ArtDerLeistung)
            {
                case Leistungsart.Zeit:
                    return BcMitarbeiter.LiefereInternenStundensatz(pKontext, pLeistung.Mitarbeiter, pLeistung.Datum);

                case Leistungsart.Spesen:
                case Leistungsart.Material:
                case Leistungsart.Pauschale:
                case Leistungsart.Honorarauftrag:
                case Leistungsart.Honorar:
                case Leistungsart.Akonto:
                    {
                        return null;
                    }

                default:
                    throw new NotImplementedException(string.Format("Die Leistungsart {0} wurde nicht behandelt!", pLeistung.ArtDerLeistung));
            }
        }

        /// <summary>
        /// Resolves the internal rate for the entry and hands it to the two-argument overload. Any
        /// exception, including one the inner overload already wrapped, comes out wrapped in a new
        /// DatenbankException.
        /// </summary>
        public static decimal? LiefereAufwand(IKontext pKontext, ILeistung pLeistung)
        {
            try
            {
                //! Damit in der BL der Deck. Beitrag 2. Stufe berechnet werden kann, ist der Aufwand in Stammwährung notwendig.
                //! Im Feld TInternalCosts wird der interne Stundensatz gespeichert, nicht der Aufwand in Stammwährung.
                //! Muss der Aufwand berechnet werden, ist der interne Stundensatz beim Mitarbeiter in Stammwährung zu holen und zur Berechnung zu verwenden.

                decimal? lStundensatzInternGemässStammwährung = LiefereInternenStundensatz(pKontext, pLeistung);

                return LiefereAufwand(pLeistung, lStundensatzInternGemässStammwährung);
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Computes the internal cost in the entry's own terms, without currency conversion. Time
        /// entries use the given rate; the other kinds multiply quantity by internal cost.
        /// Failures, including the missing-rate ArgumentException and unknown kinds, are wrapped in
        /// DatenbankException.
        /// </summary>
        public static decimal? LiefereAufwand(ILeistung pLeistung, decimal? pInternerStundensatz)
        {
            const int SEKUNDEN_PRO_STUNDE = 3600;

            decimal? lAufwand = null;

            try
            {
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        {
                            if (pInternerStundensatz == null)
                                throw new ArgumentException("Der Parameter 'pInternerStundensatz' muss für die Berechnung des Aufwands für eine Zeitleistung definiert sein!)");

                            // The time quantity is treated as seconds: rate 120 and Menge 5400
                            // give 120 × 5400 = 648000, divided by 3600 gives 180.
                            lAufwand = pInternerStundensatz * pLeistung.Menge;

                            // Division by 3600 turns rate times seconds into rate times hours; a
                            // null product stays null.
                            lAufwand /= SEKUNDEN_PRO_STUNDE;
                            break;
                        }

                    case Leistungsart.Spesen:
                    case Leistungsart.Material:
                    case Leistungsart.Pauschale:
                    case Leistungsart.Honorarauftrag:
                    case Leistungsart.Honorar:
                    case Leistungsart.Akonto:
                        {
                            // For non-time kinds the supplied rate is ignored, so callers may pass
                            // null for them.
                            lAufwand = pLeistung.Menge * pLeistung.InterneKosten;
                            break;
                        }

                    default:
                        throw new NotImplementedException(string.Format("Die Leistungsart {0} wurde nicht behandelt!", pLeistung.ArtDerLeistung));
                }
            }
            catch (Exception ex)
            {
                // Callers above receive DatenbankException for every failure here, whatever the
                // cause.
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }

            return lAufwand;
        }

        /// <summary>
        /// Convenience overload that builds a converter for the target currency and delegates to
        /// the IWährungsrechner overload.
        /// </summary>
        public static decimal? LiefereAufwand(IKontext pKontext, ILeistung pLeistung, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung)
        {
            BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);

            return LiefereAufwand(pKontext, pLeistung, pStammwährung, lWährungsrechner);
        }

        /// <summary>
        /// Cost in the converter's target currency, rounded with the entry's own rounding mode and
        /// converted with reference to the entry's invoice.
        /// </summary>
        public static decimal? LiefereAufwand(IKontext pKontext, ILeistung pLeistung, TMasterCurrency pStammwährung, IWährungsrechner pWährungsrechner)
        {
            Rundungsart lRundungsartBerechnungAufwand = Rundungsart.Liefere(pLeistung);

            decimal? lAufwand = LiefereAufwand(pKontext, pLeistung);

            // Time cost comes from the employee's rate in home currency, while other costs are in
            // the entry's currency; see LiefereQuellwährungFürAufwand.
            TMasterCurrency lQuellwährung = LiefereQuellwährungFürAufwand(pLeistung, pStammwährung);

            // The invoice is passed along, so the conversion may depend on which invoice the entry
            // belongs to.
            return pWährungsrechner.Umrechnen(lAufwand, lQuellwährung, pLeistung.Rechnung, lRundungsartBerechnungAufwand);
        }

        /// <summary>
        /// Sums internal cost in the target currency over the entries that match the billing
        /// status. Entries whose cost is null are skipped rather than counted as zero; for an empty
        /// list the result is 0.
        /// </summary>
        public static decimal BildeSummeAufwand(IKontext pKontext, List<ILeistung> pLeistungen, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle)
        {
            try
            {
                decimal lSummeAufwand = 0;
                // Writes the target currency into the converter shared by the context. It stays
                // set after this method returns, so other users of pKontext.Währungsrechner
                // convert into it too.
                pKontext.Währungsrechner.Zielwährung = pZielwährung;

                foreach (var lLeistung in pLeistungen)
                {
                    if (LeistungErfülltKriterien(pKontext, lLeistung, pVerrechnungsstatus) == false)
                        continue;

                    decimal? lAufwand = LiefereAufwand(pKontext, lLeistung);

                    // Only entries with a computed cost count toward the sum.
                    if (lAufwand.HasValue == false)
                        continue;

                    TMasterCurrency lQuellwährungFürAufwand = LiefereQuellwährungFürAufwand(lLeistung, pStammwährung);

                    Rundungsart lRundungsartBerechnungAufwand = Rundungsart.Liefere(lLeistung);

                    decimal? lAufwandInZielwährung = pKontext.Währungsrechner.Umrechnen(lAufwand, lQuellwährungFürAufwand, lLeistung.Rechnung, lRundungsartBerechnungAufwand);

                    // The converted value is read with .Value, so the converter is expected to
                    // return a value whenever it is given a non-null amount.
                    lSummeAufwand += lAufwandInZielwährung.Value;
                }

                return lSummeAufwand;
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Chooses the currency the cost is expressed in before conversion. Time entries use the
        /// passed home currency; every other kind, including unlisted ones, uses the entry's
        /// currency.
        /// </summary>
        private static TMasterCurrency LiefereQuellwährungFürAufwand(ILeistung pLeistung, TMasterCurrency pStammwährung)
        {
            switch (pLeistung.ArtDerLeistung)
            {
                //! Hier muss der Parameter pStammwährung verwendet werden damit in lokale Währung gerechnet wird.
                case Leistungsart.Zeit:
                    // The internal rate read in LiefereInternenStundensatz is the employee's rate
                    // in home currency, so the resulting cost is in that currency too.
                    return pStammwährung;

                case Leistungsart.Spesen:
                case Leistungsart.Material:
                case Leistungsart.Pauschale:
                case Leistungsart.Honorarauftrag:
                case Leistungsart.Honorar:
                case Leistungsart.Akonto:
                default:
                    //! =null wird noch nie verwendet, ausser wenn z.B. ein Materialeintrag zwar existiert, aber weder vorfakturiert noch fakturiert ist.
                    return pLeistung.Währung;
            }
        }

        /// <summary>
        /// Builds a converter for the target currency and sums through the IWährungsrechner
        /// overload; its rounding is chosen per entry.
        /// </summary>
        public static decimal BildeSummeNettoErtrag(IKontext pKontext, List<ILeistung> pLeistungen, TMasterCurrency pZielwährung, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle)
        {
            BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);

            return BildeSummeNettoErtrag(pKontext, pLeistungen, lWährungsrechner, pVerrechnungsstatus);
        }

        /// <summary>
        /// Sums NettoBetrag of the entries matching the status, each converted from its own
        /// currency with its own rounding mode. An empty or fully filtered list gives 0, and any
        /// failure is wrapped in DatenbankException.
        /// </summary>
        public static decimal BildeSummeNettoErtrag(IKontext pKontext, List<ILeistung> pLeistungen, IWährungsrechner pWährungsrechner, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle)
        {
            try
            {
                decimal lSummeErtrag = 0;

                foreach (var lLeistung in pLeistungen)
                {
                    if (LeistungErfülltKriterien(pKontext, lLeistung, pVerrechnungsstatus) == false)
                        continue;

                    Rundungsart lRundungsartBerechnungNetto = Rundungsart.Liefere(lLeistung);

                    decimal lNettoertragInZielwährung = pWährungsrechner.Umrechnen(lLeistung.NettoBetrag, lLeistung.Währung, lLeistung.Rechnung, lRundungsartBerechnungNetto);

                    lSummeErtrag += lNettoertragInZielwährung;
                }

                return lSummeErtrag;
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Same as the previous overload, except that one rounding mode is applied to every entry
        /// instead of the mode taken from each entry.
        /// </summary>
        public static decimal BildeSummeNettoErtrag(IKontext pKontext, List<ILeistung> pLeistungen, IWährungsrechner pWährungsrechner, Rundungsart pRundungsart, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle)
        {
            try
            {
                decimal lSummeErtrag = 0;

                foreach (var lLeistung in pLeistungen)
                {
                    if (LeistungErfülltKriterien(pKontext, lLeistung, pVerrechnungsstatus) == false)
                        continue;

                    decimal lNettoertragInZielwährung = pWährungsrechner.Umrechnen(lLeistung.NettoBetrag, lLeistung.Währung, lLeistung.Rechnung, pRundungsart);

                    lSummeErtrag += lNettoertragInZielwährung;
                }

                return lSummeErtrag;
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Returns the stored net amount unchanged, in the entry's own currency.
        /// </summary>
        public static decimal LiefereNettoErtrag(ILeistung pLeistung)
        {
            return pLeistung.NettoBetrag;
        }

        /// <summary>
        /// Creates a converter for the target currency and delegates to the converting overload.
        /// </summary>
        public static decimal LiefereNettoErtrag(IKontext pKontext, ILeistung pLeistung, TMasterCurrency pZielwährung)
        {
            BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);

            return LiefereNettoErtrag(pLeistung, lWährungsrechner);
        }

        /// <summary>
        /// Converts the net amount from the entry's currency into the converter's target, with the
        /// rounding mode taken from the entry.
        /// </summary>
        public static decimal LiefereNettoErtrag(ILeistung pLeistung, IWährungsrechner pWährungsrechner)
        {
            Rundungsart lRundungsartBerechnungNetto = Rundungsart.Liefere(pLeistung);

            return pWährungsrechner.Umrechnen(pLeistung.NettoBetrag, pLeistung.Währung, pLeistung.Rechnung, lRundungsartBerechnungNetto);
        }

        /// <summary>
        /// Returns the stored gross amount unchanged, in the entry's own currency.
        /// </summary>
        public static decimal LiefereBruttoErtrag(ILeistung pLeistung)
        {
            return pLeistung.BruttoBetrag;
        }

        public static decimal LiefereBruttoErtrag(IKontext pKontext, ILeistung pLeistung, TMasterCurrency pZielwährung)
        {
            IWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);

            return LiefereBruttoErtrag(pLeistung, lWährungsrechner);
        }

        /// <summary>
        /// Uses the same rounding mode as the net conversion; the entry decides it via
        /// Rundungsart.Liefere.
        /// </summary>
        public static decimal LiefereBruttoErtrag(ILeistung pLeistung, IWährungsrechner pWährungsrechner)
        {
            Rundungsart lRundungsartBerechnungNetto = Rundungsart.Liefere(pLeistung);

            return pWährungsrechner.Umrechnen(pLeistung.BruttoBetrag, pLeistung.Währung, pLeistung.Rechnung, lRundungsartBerechnungNetto);
        }

        /// <summary>
        /// Führt die Umbuchung der Leistung auf das Zielobjekt durch.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pDatenObjektQuelle"></param>
        /// <param name="pDatenObjektZiel"></param>
        public static void Umbuchen(IKontext pKontext, IUmbuchbaresDatenObjekt pDatenObjektQuelle, IDatenObjekt pDatenObjektZiel)
        {
            // The source is cast to ILeistung to read its kind and then to the concrete entry type
            // of that kind; a source of a different type causes an InvalidCastException, which is
            // wrapped below.
            try
            {
                switch (((ILeistung)pDatenObjektQuelle).ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        // A time entry can only move to a TActivity; any other target fails the
                        // cast here. Expense and material entries accept any IDatenObjekt and
                        // leave the check to their own classes.
                        BcZeiteintrag.Umbuchen(pKontext, (TTimeService)pDatenObjektQuelle, (TActivity)pDatenObjektZiel);
                        break;

                    case Leistungsart.Spesen:
                        BcSpeseneintrag.Umbuchen(pKontext, (TExpenseService)pDatenObjektQuelle, pDatenObjektZiel);
                        break;

                    case Leistungsart.Material:
                        BcMaterialeintrag.Umbuchen(pKontext, (TMaterialService)pDatenObjektQuelle, pDatenObjektZiel);
                        break;

                    default:
                        // Flat rates, fees, fee orders and on-account entries cannot be moved and
                        // end up here.
                        throw new NotSupportedException(String.Format("Eine Leistung vom Typ '{0}' kann nicht umgebucht werden!", ((ILeistung)pDatenObjektQuelle).ArtDerLeistung));
                }
            }
            catch (Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException)
            {
                // An UmbuchenException from the per-kind classes passes through unchanged, so its
                // specific detail survives; this clause must stay before the general one.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including the NotSupportedException above, becomes an
                // UmbuchenException with detail Unbekannt.
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.Unbekannt, null, ex);
            }
        }

        /// <summary>
        /// Prüft, ob Leistungen verändert wurden, die für eine Zwischenstatistik eine Rolle spielen.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pProjekt"></param>
        /// <param name="pZeitpunkt"></param>
        /// <returns></returns>
        public static bool WurdenLeistungenNachZeitpunktVerändert(IKontext pKontext, TProject pProjekt, DateTime pZeitpunkt)
        {
            // Reports whether any entry of any kind in the project was changed since the given
            // time. The criteria combine the project ID with the change timestamp and are shared
            // by all seven count calls.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatenSeitZeitpunktGeändert, pZeitpunkt);

            // Checks stop at the first kind with a non-zero count, so later kinds are only queried
            // while the earlier ones report nothing.
            if (BcZeiteintrag.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;
            if (BcSpeseneintrag.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;
            if (BcMaterialeintrag.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;
            if (BcPauschale.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;
            if (BcHonorarauftrag.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;
            if (BcHonorar.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;
            if (BcAkontoeintrag.LiefereAnzahl(pKontext, lFilterkriterien) > 0) return true;

            return false;
        }

        /// <summary>
        /// Ermittelt die Anzahl der Leistungen
        /// </summary>
        /// <param name="pKontext"></param>
        /// <returns></returns>
        public static int LiefereAnzahlLeistungen(IKontext pKontext)
        {
            // Total number of entries of all seven kinds with no filter. The first three kinds are
            // counted through empty criteria; the last four use their overload that takes no
            // criteria.
            try
            {
                return BcZeiteintrag.LiefereAnzahl(pKontext, Filterkriterien.LeereListe) +
                       BcSpeseneintrag.LiefereAnzahl(pKontext, Filterkriterien.LeereListe) +
                       BcMaterialeintrag.LiefereAnzahl(pKontext, Filterkriterien.LeereListe) +
                       BcPauschale.LiefereAnzahl(pKontext) +
                       BcHonorarauftrag.LiefereAnzahl(pKontext) +
                       BcHonorar.LiefereAnzahl(pKontext) +
                       BcAkontoeintrag.LiefereAnzahl(pKontext);
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Groups revenue and VAT by VAT key, rate and revenue account. The first pass sums the net
        /// revenue of all non-on-account entries matching the status and then computes VAT per
        /// group. The second pass adds on-account entries with their own revenue and VAT, which are
        /// never filtered by status. Amounts are in the converter's target currency.
        /// </summary>
        public static List<MWStDatenMitErtragskonto> BildeMWStDaten(IKontext pKontext, List<ILeistung> pLeistungen, TInvoice pZuRechnung, IWährungsrechner pWährungsrechner, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle)
        {
            List<MWStDatenMitErtragskonto> lMWStDaten = new List<MWStDatenMitErtragskonto>();

            //! MWST Formel: Ertrag x (MWST % von 100) = MWST % von Ertrag

            //! Wir gehen hier davon aus, dass die Rundungsart bei allen Leistungen gleich ist!
            Rundungsart lRundungsartBerechnungNetto = Rundungsart.Default;

            // On-account entries are skipped here and handled in the last loop.
            foreach (ILeistung lLeistung in pLeistungen)
            {
                if (lLeistung.ArtDerLeistung == Leistungsart.Akonto)
                    //! Akontoeinträge werden zuletzt einzeln behandelt!
                    continue;

                if (LeistungErfülltKriterien(pKontext, lLeistung, pVerrechnungsstatus) == false)
                    continue;

                lRundungsartBerechnungNetto = Rundungsart.Liefere(lLeistung);

                decimal lErtrag = pWährungsrechner.Umrechnen(lLeistung.NettoBetrag, lLeistung.Währung, lLeistung.Rechnung, lRundungsartBerechnungNetto);

                // A group matches on key, rate and account together; a nullable rate of null
                // matches only null. Example: two entries with net 400 and 600, same key, rate 8
                // and account give one group with Ertrag 1000.
                MWStDatenMitErtragskonto lMWStDatenMitErtragskonto = lMWStDaten.Find((MWStDatenMitErtragskonto x) =>
                                                                                            (x.MWSTSchlüssel == lLeistung.MWStSchlüssel &&
                                                                                             x.ProzentSatz == lLeistung.GültigerMWStSatz &&
                                                                                             x.Ertragskonto.Equals(lLeistung.Ertragskonto)
                                                                                            )
                                                                                       );

                if (lMWStDatenMitErtragskonto == null)
                {
                    //! Die MWST-Daten für diesen Prozentsatz wurden noch nicht erfasst.
                    //! Es wird eine neue Instanz erzeugt und zur Liste hinzugefügt.

                    lMWStDatenMitErtragskonto = new MWStDatenMitErtragskonto(lLeistung.MWStSchlüssel, lLeistung.GültigerMWStSatz, lLeistung.Ertragskonto, lErtrag);
                    lMWStDaten.Add(lMWStDatenMitErtragskonto);
                }
                else
                {
                    //! Die MWST-Daten für diesen Prozentsatz sind schon vorhanden.
                    //! Also wird der Betrag zum aktuellen Betrag im ProzentMWStAggregat hinzugezählt.
                    lMWStDatenMitErtragskonto.Ertrag += lErtrag;
                }
            }

            // VAT is computed once per group on the summed revenue, not per entry, so rounding
            // applies once per group. The example group gives 8 / 100 × 1000 = 80 before rounding;
            // groups without a rate get 0.
            foreach (MWStDatenMitErtragskonto lMWStDatenMitErtragskonto in lMWStDaten)
            {
                // The rounding mode is the one left by the last entry processed in the first loop,
                // or the default when none was processed. This pass must run before the on-account
                // loop, which reassigns the variable.
                if (lMWStDatenMitErtragskonto.ProzentSatz.HasValue == true)
                    lMWStDatenMitErtragskonto.MWStBetrag = lRundungsartBerechnungNetto.RundeMWStBetragGruppiertNachSatzUndErtragskonto(((decimal)lMWStDatenMitErtragskonto.ProzentSatz / 100) * lMWStDatenMitErtragskonto.Ertrag);
                else
                    lMWStDatenMitErtragskonto.MWStBetrag = 0m;
            }

            // True only when an invoice is given and storage reports it as not new, that is, as
            // already saved.
            bool lIstRechnungImmerNoch = (pZuRechnung != null && pZuRechnung != null && pKontext.Speicher.IstNeu(pZuRechnung) == false);


            //! Nun kümmern wir uns um die Akontoeinträge
            foreach (ILeistung lLeistung in pLeistungen.FindAll(x => x.ArtDerLeistung == Leistungsart.Akonto))
            {
                //! Akontoeinträge sind nichts anderes als Pauschalen, nur gerechnet auf Monatsebene.
                //! Ein Akontoeintrag hat auch einen Ertragskonto und kann MWST behaftet sein.
                //! Die Ermittlung der MWST-Basis erfolgt jedoch anders als bei anderen Leistungen.
                //! Die MWST wird durch die Summe aller Akontoeinträge in einer Rechnung begrenzt.
                //! d.h. die Summe der MWST-Basis ist immer < oder = MWST-Basis des Leistungsbetrags der Originalleistung (nur Vollzahlungen)

                TAccPayment lAkontoeintrag = lLeistung as TAccPayment;

                // The net amount is taken in the entry's own currency and converted below with the
                // adjusted rounding mode.
                decimal lNettoErtrag = lAkontoeintrag.NettoBetrag;

                lRundungsartBerechnungNetto = Rundungsart.Liefere(lAkontoeintrag);

                //! #9276: bei Akontoeintrag (Pauschen, die auf Monat aufgeteilt werden) überschreibt die Rundungsartüberschreibung auf Leistung nicht. Nur wenn die Rundungsart vom Tenant unterschiedlich für Berechnung NettoBetrag und Berechnung MWSt oder ErtragAufgrundΛTRLA definiert ist.
                Rundungsart lRundungsartNetto = LiefereRundungsartBerechnungNettoBetrag(lRundungsartBerechnungNetto);

                //! Damit der Ertrag nicht vom BruttoBetrag verfälscht wird, muss der Ertrag separat berechnet werden.
                decimal lErtrag = pWährungsrechner.Umrechnen(lNettoErtrag, lAkontoeintrag.Währung, lAkontoeintrag.Rechnung, lRundungsartNetto);

                // VAT is the converted gross minus the converted net, not a rate applied to
                // revenue. Example: gross 1080 and net 1000 give VAT 80.
                decimal lMWSTBetrag = pWährungsrechner.Umrechnen(lAkontoeintrag.BruttoBetrag, lAkontoeintrag.Währung, lAkontoeintrag.Rechnung, lRundungsartBerechnungNetto) - lErtrag;

                //! Musste der Akontoeintrag belastet werden?
                bool lIstBelastet = lAkontoeintrag.RechnungBelastung != null;

                //! Falls der Akontoeintrag belastet wurde und die Rechnug noch im Editiermodus ist,
                //!  muss der Akontoeintrag negiert werden, da der Akontoeintrag in
                //! diesem Fall in einer zweiten Rechnung wieder gutgeschrieben wird.
                if ((lIstRechnungImmerNoch == false && lIstBelastet == true) || (lIstRechnungImmerNoch == true && pZuRechnung != null && pZuRechnung.Equals(lAkontoeintrag.RechnungGutschrift)))
                {
                    // Both amounts turn negative either when no saved invoice is given and the
                    // entry has a debit invoice, or when the saved invoice given is the entry's
                    // credit invoice.
                    lErtrag = -lErtrag;
                    lMWSTBetrag = -lMWSTBetrag;
                }

                // Can match a group created in the first loop; its VAT computed there is then
                // increased by this entry's VAT rather than recomputed.
                var lMWStDatenMitErtragskonto = lMWStDaten.Find(x => (x.MWSTSchlüssel == lLeistung.MWStSchlüssel &&
                                                                      x.ProzentSatz == lLeistung.GültigerMWStSatz &&
                                                                      x.Ertragskonto.Equals(lAkontoeintrag.Ertragskonto))
                                                               );

                if (lMWStDatenMitErtragskonto == null)
                {
                    //Die MWST-Daten für diesen Prozentsatz wurden noch nicht erfasst.
                    //Es wird eine neue Instanz erzeugt und zur Liste hinzugefügt.
                    lMWStDatenMitErtragskonto = new MWStDatenMitErtragskonto(lAkontoeintrag.MWStSchlüssel, lAkontoeintrag.GültigerMWStSatz, lAkontoeintrag.Ertragskonto, lErtrag, lMWSTBetrag);
                    lMWStDaten.Add(lMWStDatenMitErtragskonto);
                }
                else
                {
                    //Die MWST-Daten für diesen Prozentsatz sind schon vorhanden.
                    //Also wird der Betrag zum aktuellen Betrag im ProzentMWStAggregat hinzugezählt.
                    lMWStDatenMitErtragskonto.Ertrag += lErtrag;
                    // For on-account entries the VAT amount is accumulated directly, which is why
                    // the constructor above also takes the VAT amount.
                    lMWStDatenMitErtragskonto.MWStBetrag += lMWSTBetrag;
                }
            }

            return lMWStDaten;
        }

        /// <summary>
        /// ILeistung.NettoBetrag wurde mit der Rundungsartüberschreibung berechnet.
        /// Wird der Nettobetrag erneut gerundet, soll jedoch nicht die Überschreibung berücksichtigt werden. 
        /// Davon aus im Tenant sind unterschiedliche Rundungsarten für Berechnung Betrag, MWSt und ErtragAufgrundΛTRLA definiert.
        /// </summary>
        /// <param name="pRundungsartLeistung"></param>
        /// <returns></returns>
        private static Rundungsart LiefereRundungsartBerechnungNettoBetrag(Rundungsart pRundungsartLeistung)
        {
            // Replaces the combined mode Mathematisch0_05__MWSt0_01 with the plain
            // Mathematisch0_05 instance for re-rounding a net amount; every other mode is returned
            // as given.
            if (pRundungsartLeistung.Art == Rundungsart.Konstanten.Mathematisch0_05__MWSt0_01)
            {
                return Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_05];
            }

            return pRundungsartLeistung;
        }
        /// <summary>
        /// Builds the groups without an invoice, so the invoice checks on on-account entries work
        /// as for a new invoice. The result is converted into MWStDaten by
        /// RechnungViewModel.BildeMWStDaten.
        /// </summary>
        public static List<MWStDaten> BildeMWStDatenGruppiertNachProzentsatz(IKontext pKontext, List<ILeistung> pLeistungen, IWährungsrechner pWährungsrechner)
        {
            try
            {
                return RechnungViewModel.BildeMWStDaten(BildeMWStDaten(pKontext, pLeistungen, null, pWährungsrechner, Verrechnungsstatus.Konstanten.Alle));
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Converts into the invoice's currency and passes the invoice on, so on-account entries
        /// are signed relative to it.
        /// </summary>
        public static List<MWStDaten> BildeMWStDatenGruppiertNachProzentsatz(IKontext pKontext, List<ILeistung> pLeistungen, TInvoice pRechnung)
        {
            try
            {
                IWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pRechnung.TMasterCurrency);

                return RechnungViewModel.BildeMWStDaten(BildeMWStDaten(pKontext, pLeistungen, pRechnung, lWährungsrechner, Verrechnungsstatus.Konstanten.Alle));
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Returns the groups by key, rate and account directly, without an invoice and with status
        /// Alle.
        /// </summary>
        public static List<MWStDatenMitErtragskonto> BildeMWStDatenGruppiertNachProzentsatzUndErtragskonto(IKontext pKontext, List<ILeistung> pLeistungen, IWährungsrechner pWährungsrechner)
        {
            try
            {
                return BildeMWStDaten(pKontext, pLeistungen, null, pWährungsrechner, Verrechnungsstatus.Konstanten.Alle);
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Like the overload above, but converting into the invoice's currency and treating
        /// on-account entries relative to that invoice.
        /// </summary>
        public static List<MWStDatenMitErtragskonto> BildeMWStDatenGruppiertNachProzentsatzUndErtragskonto(IKontext pKontext, List<ILeistung> pLeistungen, TInvoice pRechnung)
        {
            try
            {
                IWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pRechnung.TMasterCurrency);

                return BildeMWStDaten(pKontext, pLeistungen, pRechnung, lWährungsrechner, Verrechnungsstatus.Konstanten.Alle);
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Sums gross amounts of the entries matching the status, each converted into the target
        /// currency with its own rounding mode; the converter is created once per call.
        /// </summary>
        public static decimal BildeSummeBruttoErtrag(IKontext pKontext, List<ILeistung> pLeistungen, TMasterCurrency pZielwährung, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle)
        {
            try
            {
                decimal lSummeErtrag = 0;
                BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);

                foreach (var lLeistung in pLeistungen)
                {
                    if (LeistungErfülltKriterien(pKontext, lLeistung, pVerrechnungsstatus) == false)
                        continue;

                    Rundungsart lRundungsartBerechnungNetto = Rundungsart.Liefere(lLeistung);

                    // Despite the local name, the value converted and summed is BruttoBetrag.
                    decimal lNettoertragInZielwährung = lWährungsrechner.Umrechnen(lLeistung.BruttoBetrag, lLeistung.Währung, lLeistung.Rechnung, lRundungsartBerechnungNetto);

                    lSummeErtrag += lNettoertragInZielwährung;
                }

                return lSummeErtrag;
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.Unbekannt, ex);
            }
        }

        /// <summary>
        /// Decides status membership only by whether the entry has an invoice and, for the two last
        /// statuses, whether that invoice is paid. Unknown statuses throw NotImplementedException,
        /// which the sum methods wrap in DatenbankException.
        /// </summary>
        public static bool LeistungErfülltKriterien(IKontext pKontext, ILeistung pLeistung, Verrechnungsstatus.Konstanten pVerrechnungsstatus)
        {
            switch (pVerrechnungsstatus)
            {
                case Verrechnungsstatus.Konstanten.Alle:
                    return true;

                case Verrechnungsstatus.Konstanten.Unverrechnet:
                case Verrechnungsstatus.Konstanten.NichtVerrechnet:
                case Verrechnungsstatus.Konstanten.AbrechnungAusstehend: // B1076: not yet billed
                    // Unbilled means the entry has no invoice.
                    return pLeistung.Rechnung == null;

                case Verrechnungsstatus.Konstanten.Verrechnet:
                case Verrechnungsstatus.Konstanten.Abgerechnet: // B1076: already billed
                case Verrechnungsstatus.Konstanten.NichtVerrechenbar: // no longer billable: billed (B1044 shows this sum as its billed hours)
                case Verrechnungsstatus.Konstanten.NICHT_VERRECHENBAR: // the same, as B1012 names it for its other expenses
                    return pLeistung.Rechnung != null;

                case Verrechnungsstatus.Konstanten.VerrechnetUndOffen:
                    //! wenn Rechnung == null, muss auch nicht mehr überprüft werden ob die Rechnung bezahlt ist.
                    if (pLeistung.Rechnung == null)
                        return false;

                    // A BcRechnung is created for each entry tested, so these two statuses cost
                    // one invoice lookup per entry.
                    BcRechnung lRechnung = new BcRechnung(pKontext, pLeistung.Rechnung);
                    return lRechnung.IstBezahlt == false;

                case Verrechnungsstatus.Konstanten.VerrechnetUndBezahlt:
                    if (pLeistung.Rechnung == null)
                        return false;

                    BcRechnung lRechnung1 = new BcRechnung(pKontext, pLeistung.Rechnung);
                    return lRechnung1.IstBezahlt == true;

                default:
                    throw new NotImplementedException(string.Format("Der Verrechnungsstatus '{0}' wurde nicht behandelt!", pVerrechnungsstatus));
            }
        }

        /// <param name="pKontext"></param>
        /// <param name="pUmzubuchendeLeistung"></param>
        /// <param name="pZielDatenObjekt"></param>
        /// <exception cref="Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException">
        /// Gesperrt
        /// </exception>
        public static void PrüfeRegelnUmbuchen(IKontext pKontext, IUmbuchbaresDatenObjekt pUmzubuchendeLeistung, IDatenObjekt pZielDatenObjekt)
        {
            // Checks a planned move and throws UmbuchenException on the first failing rule. The
            // order is: presence, target type, billed, visa lock, journal lock and holiday rule
            // for time entries, then permission and archived projects. It sets the move mark on
            // the entry before the permission check.
            Exception vException = null;
            #region Prüfungen und Exceptions wegen BL und Zeiteintrag, Leistung muss markiert werden

            if (pUmzubuchendeLeistung == null)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.DatenUnvollständigUmbuchen, (Exception)null);
                //! Entweder ist gar nichts selektiert oder der Typ wird in der BL nicht behandelt
            }

            // Uses the same target rules as IstBuchungMöglich, so fee orders, which that method
            // does not list, throw NotImplementedException here instead of an UmbuchenException.
            if (IstBuchungMöglich(pZielDatenObjekt, ((ILeistung)pUmzubuchendeLeistung).ArtDerLeistung) == false)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.Unbekannt, "Leistung kann nicht auf diesen Typ des Ziels umgebucht werden!");
            }

            // Already billed entries cannot be moved at all.
            if (((ILeistung)pUmzubuchendeLeistung).IstVerrechnet == true)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.VerrechneteLeistung, (Exception)null);
            }

            // Entries in a period locked by the employee's visa cannot be moved.
            if (BcMitarbeiterVisierung.IstGesperrt(pKontext, pUmzubuchendeLeistung, true))
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.LeistungIstGesperrt, (Exception)null);
            }

            if (((ILeistung)pUmzubuchendeLeistung).ArtDerLeistung == Leistungsart.Zeit)
            {
                // The message shows JournalisierungsDatumUmbuchen, so that system setting must
                // have a value whenever the journal lock reports a locked entry.
                if (BcJournalisierung.IstGesperrt(pKontext, pUmzubuchendeLeistung, true, true))
                {
                    vException = new Exception(String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExUmbuchenNichtMöglichJournalisierungsdatum, pKontext.SystemEinstellungen.JournalisierungsDatumUmbuchen.Value.ToShortDateString()));
                    throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.JournalisierungUmbuchenUnzulässigesDatum, vException);
                }

                // A structure target is resolved to its specific object; IstBuchungMöglich has
                // already ensured that for time entries this yields a TActivity.
                TActivity lActivity = pZielDatenObjekt as TActivity;
                if (lActivity == null)
                {
                    lActivity = ((TStructure)pZielDatenObjekt).LiefereSpezfisichesObjekt() as TActivity;
                }

                // A time entry on a holiday activity, as BcProjekt.IstFerientätigkeit decides, may
                // only move to another such activity; the reverse direction is not checked.
                if (BcProjekt.IstFerientätigkeit(pKontext, ((TTimeService)pUmzubuchendeLeistung).TActivity) && (!BcProjekt.IstFerientätigkeit(pKontext, lActivity)))
                {
                    throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.ErlaubteÄnderungFerienUnzulässigesZiel, (Exception)null);
                }
            }

            // The mark is set before the access controller is fetched for the same object, and a
            // later check that throws does not reset it.
            pUmzubuchendeLeistung.IstMarkiertFürUmbuchung = true;

            // Permission is judged for the entry itself through the controller the logged-in user
            // supplies for it.
            IZugriffsController lDispo = pKontext.AngemeldeterBenutzer.LiefereZugriffsController((IDatenObjekt)pUmzubuchendeLeistung);

            if (!lDispo.Ändern)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.KeineBerechtigungDaten, (Exception)null);
            }

            // Neither the entry's current project nor the target's project may be archived.
            if (BcProjekt.IstInStatus(((ILeistung)pUmzubuchendeLeistung).Projekt, ProjektStatus.Konstanten.Archiviert) == true)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.Unbekannt, "Das Projekt der umzubuchenden Leistung wurde bereits archiviert. Deshalb ist dieser Vorgang nicht möglich!");
            }

            // The target's project is found according to the entry's kind; see LiefereProjekt.
            if (BcProjekt.IstInStatus(LiefereProjekt(pZielDatenObjekt, ((ILeistung)pUmzubuchendeLeistung).ArtDerLeistung), ProjektStatus.Konstanten.Archiviert) == true)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.UmbuchenException.ExDetail.Unbekannt, "Das Ziel-Projekt wurde bereits archiviert. Deshalb ist dieser Vorgang nicht möglich!");
            }

            #endregion Prüfungen und Exceptions wegen BL und Zeiteintrag, Leistung muss markiert werden
        }

        /// <summary>
        /// Returns the project of a move target. It is null for a null target, which IstInStatus
        /// then receives.
        /// </summary>
        private static TProject LiefereProjekt(IDatenObjekt pDatenObjekt, Leistungsart pArtDerLeistung)
        {
            if (pDatenObjekt == null)
                return null;

            switch (pArtDerLeistung)
            {
                case Leistungsart.Zeit:
                    // For time entries the target is cast to TActivity directly, without the
                    // structure resolution used in PrüfeRegelnUmbuchen.
                    return ((TActivity)pDatenObjekt).TProject();

                default:
                    // For every other kind the target is expected to implement IProjektGruppe.
                    return ((IProjektGruppe)pDatenObjekt).Projekt;
            }
        }

        /// <summary>
        /// Ermittelt ob es für eine Leistung aus Sicht der Geschäftslogik Sinn macht, der Leistung auf das entsprechende Datenobjekt, "pAufDatenObjekt" zu übertragen
        /// z.B. kann ein Zeiteintrag auf abzurechnende Projekte oder Subprojekte umgebucht werden
        /// </summary>
        /// 
        /// <param name="pAufDatenObjekt"></param>
        /// <param name="pLeistungsart"></param>
        /// <returns></returns>
        public static bool IstBuchungMöglich(IDatenObjekt pAufDatenObjekt, Leistungsart pLeistungsart)
        {
            // A null target is never bookable.
            if (pAufDatenObjekt == null)
                return false;
            //! pAufDatenObjekt ist abstrakt bzw. kennt keine Spezialisierungen, wir müssen die Spezialisierung korrekt ermitteln:
            IDatenObjekt lDatenObjekt = null;

            // A structure node is replaced by its specific object, so a structure that stands for
            // an activity counts as that activity.
            TStructure lStructure = pAufDatenObjekt as TStructure;
            if (lStructure != null)
                lDatenObjekt = lStructure.LiefereSpezfisichesObjekt();
            else
                lDatenObjekt = pAufDatenObjekt;

            // Time entries need an activity; expense and material entries a project or structure;
            // flat rates, fees and on-account entries only a project.
            switch (pLeistungsart)
            {
                case Leistungsart.Zeit:
                    return (lDatenObjekt as TActivity != null);

                case Leistungsart.Spesen:
                case Leistungsart.Material:
                    // A resolved object that is still a TStructure is accepted here.
                    return (lDatenObjekt as TProject != null) || (lDatenObjekt as TStructure != null);

                case Leistungsart.Pauschale:
                case Leistungsart.Honorar:
                case Leistungsart.Akonto:
                    return (lDatenObjekt as TProject != null);

                // Fee orders are not listed and land here with NotImplementedException.
                default:
                    throw new NotImplementedException(String.Format("Die Leistungsart {0} wird nicht unterstützt!", pLeistungsart));
            }
        }

        /// <summary>
        /// A null entry counts as valid; otherwise the entry's employee and date are checked.
        /// </summary>
        public static BcLeistungen.ResultatDatumValidierung PrüfeDatum(IKontext pKontext, ILeistung pLeistung)
        {
            if (pLeistung == null)
            {
                return BcLeistungen.ResultatDatumValidierung.OK;
            }

            return PrüfeDatum(pKontext, pLeistung.Mitarbeiter, pLeistung.Datum);
        }

        /// <summary>
        /// Valid dates run from the later of system start and entry date up to the end of the exit
        /// day. Without an employee every date is valid.
        /// </summary>
        public static BcLeistungen.ResultatDatumValidierung PrüfeDatum(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumDerLeistung)
        {
            if (pMitarbeiter == null)
            {
                return BcLeistungen.ResultatDatumValidierung.OK;
            }

            //! Ist das Eintrittsdatum früher als der Systemstart, dann muss sowohl für pMitarbeiter.DtEntryDate als auch für die Leistung das Systemstartdatum verwendet werden.
            //! Dies verhindert dass auf einer 'alten' Datenbasis angezeigt wird es seien Leistungen nach dem Eintrittsdatum aber vor systemstart nicht erlaubt.

            var lSystemstart = BcSystemeinstellungen.LiefereSystemstart(pKontext);

            // The lower bound starts at system start and moves to the entry date only when the
            // employee joined later.
            DateTime lMin = lSystemstart;

            if (pMitarbeiter.DtEntryDate.Date > lMin)
            {
                lMin = pMitarbeiter.DtEntryDate.Date;
            }

            // A date before the bound is blamed on the entry date only when that date lies after
            // system start; an entry date equal to or before system start yields the system start
            // result.
            if (pDatumDerLeistung < lMin)
            {
                // System start is read a second time here and compared with the date part of the
                // entry date.
                if (pMitarbeiter.DtEntryDate.Date > BcSystemeinstellungen.LiefereSystemstart(pKontext))
                {
                    return BcLeistungen.ResultatDatumValidierung.NichtErlaubtEintrittsdatum;
                }

                return BcLeistungen.ResultatDatumValidierung.NichtErlaubtSystemstartdatum;
            }

            if (pMitarbeiter.DtExitDate != null)
            {
                // The exit day stays allowed in full: with exit day D, an entry at D 23:00 passes,
                // while one at D+1 00:00 is rejected.
                DateTime lMax = pMitarbeiter.DtExitDate.Value.Date.AddDays(1);

                if (pDatumDerLeistung >= lMax)
                {
                    return BcLeistungen.ResultatDatumValidierung.NichtElaubtAustrittsdatum;
                }
            }

            return BcLeistungen.ResultatDatumValidierung.OK;
        }

        #endregion Methoden

        #region Unterklassen

        /// <summary>
        /// Result of PrüfeDatum; the first failing rule decides which value is returned, and OK is
        /// 0.
        /// </summary>
        public enum ResultatDatumValidierung
        {
            OK = 0,
            NichtErlaubtEintrittsdatum = 1,
            NichtErlaubtSystemstartdatum = 2,
            NichtElaubtAustrittsdatum = 3,
        }

        /// <summary>
        /// Fallback comparer for Sortiere.
        /// </summary>
        public class DefaultComparer : IComparer<ILeistung>
        {
            #region Methoden

            public int Compare(ILeistung x, ILeistung y)
            {
                // Orders by Datum ascending, including the time of day, as DateTime.CompareTo
                // does.
                return x.Datum.CompareTo(y.Datum);
            }

            #endregion Methoden
        }

        #endregion Unterklassen

        #region Eigenschaften

        #region Core

        /// <summary>
        /// The constant properties in this region grant their right to every user regardless of
        /// context; only the properties that read mKontext vary per user.
        /// </summary>
        public bool Neu
        {
            get { return true; }
        }

        public bool KopierenUndNeu
        {
            get { return true; }
        }

        public bool Ändern
        {
            get
            {
                return true;
            }
        }

        public bool Umbuchbar
        {
            get { return true; }
        }

        /// <summary>
        /// Because Ändern always returns true, this is always true, and the other two operands are
        /// never evaluated.
        /// </summary>
        public bool Speichern
        {
            get { return Ändern || ÄndernVerrechenbareDaten || ÄndernInterneDaten; }
        }

        /// <summary>
        /// Only the full Leistungsbereich right on Timeservices allows capturing entries for other
        /// people.
        /// </summary>
        public bool ErfassenFremdeDaten
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Timeservices].Recht == Zugriffsrecht.Leistungsbereich; }
        }

        public bool ErfassenFremdeDatenEigeneOE
        {
            get
            {
                // The full right implies the own-unit right; otherwise the user needs a department
                // and the LeistungsbereichEigeneOE right.
                if (ErfassenFremdeDaten == true)
                    return true;

                //! wenn der Benutzer keiner Org-Einheit zugewiesen ist, nutzt die folgende Zeile nichts
                if (mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment == null)
                    return false;

                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Timeservices].Recht == Zugriffsrecht.LeistungsbereichEigeneOE;
            }
        }

        public bool Löschen
        {
            get { return true; }
        }

        public bool Lesen
        {
            get { return true; }
        }

        public bool LesenFremdeDaten
        {
            get
            {
                //Zugriffstatistik.Lesen reicht aus, um auf alle Leistungen lesend zugreifen zu können
                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen == true)
                    return true;

                //Rechnungswesen.LesenFremdeDaten reicht aus, um auf alle Leistungen lesend zugreifen zu können (das schliesst 'Eigene Daten und Org-Einheit' mit ein)
                if (mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten == true)
                    return true;

                // The two Timeservices rights that allow reading other people's entries directly.
                Berechtigung l_Berechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Timeservices];
                if (l_Berechtigung.Recht == Zugriffsrecht.LeistungsbereichFremdeDaten || l_Berechtigung.Recht == Zugriffsrecht.Leistungsbereich)
                    return true;

                // Without a project, the accounting fallback cannot be checked and reading is
                // denied.
                if (mProjekt == null)
                    return false;

                // The last fallback grants reading when the accounting controller for the stored
                // project allows reading.
                BcRechnungswesen lBC = new BcRechnungswesen(mKontext, mProjekt);
                return lBC.Lesen;
            }
        }

        public bool LesenFremdeDatenEigeneOE
        {
            get
            {
                if (LesenFremdeDaten == true)
                    return true;

                //! wenn der Benutzer keiner Org-Einheit zugewiesen ist, nutzt die folgende Zeile nichts
                if (mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment == null)
                    return false;

                //! wenn die neue Berechtigung nicht vorliegt, prüfen wir ob die alte greift
                Berechtigung l_Berechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Timeservices];
                // Applies only when the wider read right fails and the user belongs to a
                // department.
                return (l_Berechtigung.Recht == Zugriffsrecht.LeistungsbereichEigeneDatenUndOE || l_Berechtigung.Recht == Zugriffsrecht.LeistungsbereichEigeneOE);
            }
        }

        public bool LesenLeistungenÜbersteuern
        {
            get
            {
                //Zugriffstatistik.Lesen reicht aus, um auf alle Leistungen lesend zugreifen zu können
                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen == true)
                    return true;

                // Any right on Arbeitsberichte other than KeinZugriff is enough here.
                if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Arbeitsberichte].Recht != Zugriffsrecht.KeinZugriff)
                    return true;

                {
                    // BcRechnungswesen receives mProjekt as stored, which is null after the
                    // one-argument constructor.
                    BcRechnungswesen lBC = new BcRechnungswesen(mKontext, mProjekt);
                    return lBC.Lesen;
                }
            }
        }

        public bool LesenVerrechenbareDaten
        {
            get
            {
                //Zugriffstatistik.Lesen reicht aus, um auf alle Leistungen lesend zugreifen zu können
                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen == true)
                    return true;

                // Here too the project is passed on without the null check that
                // LesenVerrechenbareDatenAlleProjekte makes.
                BcRechnungswesen lBC = new BcRechnungswesen(mKontext, mProjekt);
                return lBC.Lesen;
            }
        }

        public bool LesenVerrechenbareDatenAlleProjekte
        {
            get
            {
                //Zugriffstatistik.Lesen reicht aus, um auf alle Leistungen lesend zugreifen zu können
                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen == true)
                    return true;

                //Rechnungswesen.LesenFremdeDaten reicht aus, um auf alle Leistungen lesend zugreifen zu können (das schliesst 'Eigene Daten und Org-Einheit' mit ein)
                if (mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten == true)
                    return true;

                //mProjekt kann null sein da LesenVerrechenbareDatenAlleProjekte kann auch ausserhalb des Kunden/FallgruppeKontext verwendet werden.
                if (mProjekt == null)
                    return false;

                BcRechnungswesen lBC = new BcRechnungswesen(mKontext, mProjekt);
                return lBC.Lesen;
            }
        }

        /// <summary>
        /// Only administrators read the extended data.
        /// </summary>
        public bool LesenErweiterteDaten
        {
            get { return mKontext.AngemeldeterBenutzer.IstAdministrator; }
        }

        public bool LesenStundensatzBetrag
        {
            get
            {
                // Reading rates and amounts follows exactly the all-projects read right.
                if (LesenVerrechenbareDatenAlleProjekte == true)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Rates, amounts, VAT key, revenue account and internal cost are never editable through
        /// this controller.
        /// </summary>
        public bool ÄndernStundensatz
        {
            get
            {
                return false;
            }
        }

        public bool ÄndernBetrag
        {
            get
            {
                return false;
            }
        }

        public bool LesenMWSTSchlüsselErtragskonto
        {
            get
            {
                if (LesenVerrechenbareDatenAlleProjekte == true)
                    return true;

                return false;
            }
        }

        public bool ÄndernMWSTSchlüssel
        {
            get
            {
                return false;
            }
        }

        public bool ÄndernErtragskonto
        {
            get
            {
                return false;
            }
        }

        public bool ÄndernLeistungenÜbersteuern
        {
            get
            {
                // Either the work report right or the work report draft right at Leistungsbereich
                // level allows overriding entries.
                if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Arbeitsberichte].Recht == Zugriffsrecht.Leistungsbereich)
                    return true;

                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Arbeitsberichtsvorversion].Recht == Zugriffsrecht.Leistungsbereich;
            }
        }

        public bool ÄndernVerrechenbareDaten
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Arbeitsberichte].Recht == Zugriffsrecht.Leistungsbereich;
            }
        }

        public bool ÄndernInterneDaten
        {
            get
            {
                // Always true, which on its own makes Speichern true.
                return true;
            }
        }

        public bool ÄndernInterneKosten
        {
            get
            {
                return false;
            }
        }

        #endregion Core

        #endregion Eigenschaften
    }
}
