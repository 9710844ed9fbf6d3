/*
 * Manages public holidays (TMasterPubHoliday) inside a holiday calendar: creating, loading,
 * filtering, sorting and deleting them, and deciding whether an edit affects time balances. Apart
 * from the constructor and the IBcKomponente members, every method is static and takes the
 * IKontext explicitly. Creation and deletion keep the calendar's Feiertage collection and the
 * store in step. Deletion runs the instance check PrüfeRegelnLöschen unless the owning calendar is
 * already marked as deleted. Storage failures are wrapped in DatenbankException, while
 * FeiertagException raised by the rule checks passes through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcFeiertag : IBcKomponente
    {
        #region Private Felder
        /// <summary>
        /// Context used only by the instance rule checks; the static methods use the context passed
        /// to them instead.
        /// </summary>
        IKontext mKontext;
        #endregion

        #region Konstruktoren
        public BcFeiertag(IKontext pKontext)
        {
            mKontext = pKontext;
        }
        #endregion

        #region Methoden

        #region Erzeugen

        /// <summary>
        /// Adds a new holiday to the store and links it both ways, through its Feiertagskalender
        /// property and the calendar's Feiertage list. It defaults to today with a duration of 1.0
        /// and is stamped with the logged-in user's login name and the current time. Any failure,
        /// including a null calendar, surfaces as DatenbankException with AnlegenNichtMöglich.
        /// </summary>
        public static TMasterPubHoliday Erzeuge(IKontext pKontext, Feiertagskalender pFeiertagskalender)
        {
            try
            {
                TMasterPubHoliday lFeiertag = pKontext.Speicher.FügeHinzu<TMasterPubHoliday>();
                lFeiertag.Feiertagskalender = pFeiertagskalender;

                lFeiertag.DtDate = DateTime.Today;

                lFeiertag.DecDuration = 1.0M;

                lFeiertag.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lFeiertag.ErstelltAm = DateTime.Now;

                pFeiertagskalender.Feiertage.Add(lFeiertag);

                return lFeiertag;
            }
            catch (Exception Ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AnlegenNichtMöglich, Ex);
            }
        }

        #endregion

        #region Lesen

        /// <summary>
        /// Calls Aktualisiere on the loaded entity before returning it. There is no try block here,
        /// so store exceptions reach the caller unwrapped.
        /// </summary>
        public static TMasterPubHoliday Liefere(IKontext pKontext, int pID)
        {
            TMasterPubHoliday lFeiertag = pKontext.Speicher.Liefere<TMasterPubHoliday>(pID);

            pKontext.Speicher.Aktualisiere(lFeiertag);

            return lFeiertag;
        }

        public static List<TMasterPubHoliday> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        public static List<TMasterPubHoliday> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // The as-cast yields null if the store is not a SpeicherEF6x; the next call then
                // throws, and the catch reports that as SystemauswahlNichtMöglich.
                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                List<TMasterPubHoliday> lFeiertage = lSpeicher.Suchabfragen.SucheFeiertage(pFilterkriterien);

                return lFeiertage;
            }
            catch (Exception Ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.SystemauswahlNichtMöglich, Ex);
            }
        }

        /// <summary>
        /// Returns the smallest of three years: the year from the holiday query, the system start
        /// year and the current year. Example: if the query gives a year five years after the
        /// system start and the current year is later still, the result is the system start year.
        /// </summary>
        public static int LiefereErstesJahrMitFeiertagen(IKontext pKontext)
        {
            try
            {
                int lErstesJahr = pKontext.SystemEinstellungen.Systemstart.Year;

                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                int lErsterFeiertag = lSpeicher.Suchabfragen.LiefereErstesJahrFeiertage(lErstesJahr);

                if (lErstesJahr < lErsterFeiertag)
                {
                    lErsterFeiertag = lErstesJahr;
                }

                int lAktuellesJahr = DateTime.Now.Year;

                if (lAktuellesJahr < lErsterFeiertag)
                {
                    lErsterFeiertag = lAktuellesJahr;
                }

                return lErsterFeiertag;
            }
            catch (Exception Ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.SystemauswahlNichtMöglich, Ex);
            }
        }

        /// <summary>
        /// Mirror of the method above, returning the largest of the queried last holiday year, the
        /// system start year and the current year.
        /// </summary>
        public static int LiefereLetztesJahrMitFeiertagen(IKontext pKontext)
        {
            try
            {
                int lErstesJahr = pKontext.SystemEinstellungen.Systemstart.Year;
                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                int lLetzterFeiertag = lSpeicher.Suchabfragen.LiefereLetztesJahrFeiertage(lErstesJahr);

                if (lErstesJahr > lLetzterFeiertag)
                {
                    lLetzterFeiertag = lErstesJahr;
                }

                int lAktuellesJahr = DateTime.Now.Year;

                if (lAktuellesJahr > lLetzterFeiertag)
                {
                    lLetzterFeiertag = lAktuellesJahr;
                }

                return lLetzterFeiertag;
            }
            catch (Exception Ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.SystemauswahlNichtMöglich, Ex);
            }
        }

        /// <summary>
        /// Builds a consecutive list of years for a filter, starting at the first holiday year.
        /// </summary>
        public static List<int> LiefereJahreFürFeiertagsFilter(IKontext pKontext)
        {
            try
            {
                int lErstesJahr = LiefereErstesJahrMitFeiertagen(pKontext);
                int lLetztesJahr = LiefereLetztesJahrMitFeiertagen(pKontext);

                int lAktuellesJahr = DateTime.Now.Year;
                // Forces the end bound to at least the current year plus 11. Because the loop
                // bound is exclusive, the current year and the following ten are always listed.
                // Example: first year is current minus 2 and last year is current plus 1; the
                // bound becomes current plus 11, giving 13 years from current minus 2 to current
                // plus 10.
                if (lLetztesJahr < lAktuellesJahr+11)
                {
                    lLetztesJahr = lAktuellesJahr+11;
                }

                List<int> lJahre = new List<int>();

                for(int lJahr = lErstesJahr; lJahr < lLetztesJahr; lJahr++)
                {
                    lJahre.Add(lJahr);
                }

                return lJahre;
            }
            catch (Exception Ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.SystemauswahlNichtMöglich, Ex);
            }
        }

        public static List<TMasterPubHoliday> Sortiere(List<TMasterPubHoliday> pFeiertage)
        {
            return Sortiere(pFeiertage, new DefaultComparer());
        }

        /// <summary>
        /// Sorts the given list in place and returns that same instance, not a copy. A null
        /// comparer falls back to ordering by date.
        /// </summary>
        public static List<TMasterPubHoliday> Sortiere(List<TMasterPubHoliday> pFeiertage, IComparer<TMasterPubHoliday> pComparer)
        {
            IComparer<TMasterPubHoliday> lComparer;
            if(pComparer != null)
            {
                lComparer = pComparer;
            }
            else
            {
                lComparer = new DefaultComparer();
            }

            // List.Sort is not stable, so holidays with equal DtDate may end up in any relative
            // order.
            pFeiertage.Sort(lComparer);

            return pFeiertage;
        }

        public class DefaultComparer : IComparer<TMasterPubHoliday>
        {
            /// <summary>
            /// Ascending by DtDate, including any time part. A null element makes this throw.
            /// </summary>
            public int Compare(TMasterPubHoliday x, TMasterPubHoliday y)
            {
                return x.DtDate.CompareTo(y.DtDate);
            }
        }

        #endregion

        #region Prüfung

        /// <summary>
        /// A holiday only matters for balances if its calendar is assigned to at least one
        /// employment relationship. New holidays are judged by year and by existing entitlements.
        /// Existing holidays count only when DtDate, DecDuration or BValidEveryYear changed, so
        /// edits such as renaming return false.
        /// </summary>
        public static bool IstZeitsaldoRelevanteÄnderungVorhanden(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            if (!pFeiertag.Feiertagskalender.Anstellungsverhältnisse.Any())
            {
                return false;
            }

            if (pKontext.Speicher.IstNeu(pFeiertag))
            {
                if(pFeiertag.BValidEveryYear)
                {
                    // A new yearly holiday created in any year other than the system start year is
                    // treated as relevant straight away.
                    if(DateTime.Today.Year != pKontext.SystemEinstellungen.Systemstart.Year)
                    {
                        return true;
                    }
                }

                // Entitlements are searched from the start of the year after today for yearly
                // holidays, or after the holiday's own year otherwise. Example: a one-off holiday
                // in year Y filters from the first day of Y+1.
                DateTime lErsterTagInFolgejahr;
                if (pFeiertag.BValidEveryYear)
                {
                    lErsterTagInFolgejahr = DateTime.Today.AddYears(1).ErsterTagDesJahres();
                }
                else
                {
                    lErsterTagInFolgejahr = pFeiertag.DtDate.AddYears(1).ErsterTagDesJahres();
                }

                Filterkriterien lFK = Filterkriterien.LeereListe;

                lFK.FügeHinzu(FilterkriteriumArt.DatumVon, lErsterTagInFolgejahr);

                List<TCreditBalanceCorrection> lFerienansprüche = BcFerienanspruch.LiefereFerienansprücheNachJahr(pKontext, lFK);

                // Relevant if any credit balance correction exists from that start date onward.
                return lFerienansprüche.Any();
            }
            if (pKontext.Speicher.WurdeGeändert(pFeiertag, "DtDate"))
            {
                return true;
            }
            if (pKontext.Speicher.WurdeGeändert(pFeiertag, "DecDuration"))
            {
                return true;
            }
            if(WurdeFlagJedesJahrGültigGeändert(pKontext, pFeiertag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when the flag is set and the holiday is either new or has had the flag
        /// changed. Since the flag is now true, a change means it was just switched on.
        /// </summary>
        public static bool IstNeuJedesJahrGültig(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            if(!pFeiertag.BValidEveryYear)
            {
                return false;
            }

            if (pKontext.Speicher.IstNeu(pFeiertag))
            {
                return true;
            }
            
            if (WurdeFlagJedesJahrGültigGeändert(pKontext, pFeiertag))
            {
                return true;
            }

            return false;
        }

        public static bool WurdeFlagJedesJahrGültigGeändert(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            if (pKontext.Speicher.WurdeGeändert(pFeiertag, "BValidEveryYear"))
            {
                return true;
            }
            return false;
        }

        public static bool IstFeiertagInAnderenJahrenMitAndererReduktionSollzeitVorhanden(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            List<TMasterPubHoliday> lFeiertage = LiefereFeiertageInAnderenJahrenAmSelbenTag(pKontext, pFeiertag);
            // Uses decimal inequality, so 1.0 and 1.00 count as the same duration.
            return lFeiertage.Any(lFeiertag => lFeiertag.DecDuration != pFeiertag.DecDuration);
        }

        public static bool IstFeiertagInAnderenJahrenAmSelbenTagVorhanden(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            List<TMasterPubHoliday> lFeiertage = LiefereFeiertageInAnderenJahrenAmSelbenTag(pKontext, pFeiertag);
            return lFeiertage.Any();
        }

        public static List<TMasterPubHoliday> LiefereFeiertageInAnderenJahrenAmSelbenTag(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            // This compares against the holidays returned by an empty filter that belong to
            // this holiday's calendar. The holiday itself is excluded because its year matches. A
            // 29 February entry only matches holidays in other leap years.
            List<TMasterPubHoliday> lFeiertage = Liefere(pKontext, Filterkriterien.LeereListe).Where(lFeiertag =>
            {
                return
                lFeiertag.Feiertagskalender == pFeiertag.Feiertagskalender &&
                lFeiertag.DtDate.Year != pFeiertag.DtDate.Year &&
                lFeiertag.DtDate.Month == pFeiertag.DtDate.Month &&
                lFeiertag.DtDate.Day == pFeiertag.DtDate.Day;
            }).ToList();

            return lFeiertage;
        }

        /// <summary>
        /// Requires both conditions: the holiday has newly become valid every year, and its
        /// calendar holds entries on the same day and month in other years.
        /// </summary>
        public static bool MussFeiertagAmSelbenTagInAnderenJahrenGelöschtWerden(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            if (!IstNeuJedesJahrGültig(pKontext, pFeiertag))
            {
                return false;
            }

            if (IstFeiertagInAnderenJahrenAmSelbenTagVorhanden(pKontext, pFeiertag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each entry goes through Lösche, so the delete permission check applies. If that check
        /// throws, the loop stops with the earlier entries already removed.
        /// </summary>
        public static void LöscheAndereFeiertageAmSelbenTagInAnderenJahren(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            List<TMasterPubHoliday> lFeiertage = LiefereFeiertageInAnderenJahrenAmSelbenTag(pKontext, pFeiertag);

            foreach(TMasterPubHoliday lFeiertag in lFeiertage)
            {
                Lösche(pKontext, lFeiertag);
            }
        }

        #endregion

        #region Löschen

        /// <summary>
        /// Loops on Count instead of enumerating, because Lösche removes each entry from this same
        /// collection. If a deletion throws, the remaining holidays stay in the calendar.
        /// </summary>
        public static void LöscheAlle(IKontext pKontext, Feiertagskalender pFeiertagskalender)
        {
            while (pFeiertagskalender.Feiertage.Count > 0)
            {
                Lösche(pKontext, pFeiertagskalender.Feiertage.First());
            }
        }

        public static void Lösche(IKontext pKontext, TMasterPubHoliday pFeiertag)
        {
            try
            {
                // Skipping the check for a calendar already marked as deleted lets a whole
                // calendar be cleared without the per-holiday permission check.
                if (pFeiertag.Feiertagskalender._AlsGelöschtMarkiert == false)
                {
                    BcFeiertag lBC = new BcFeiertag(pKontext);
                    lBC.PrüfeRegelnLöschen(pFeiertag);
                }

                // The entry is detached from the calendar's collection before the store removes
                // it.
                pFeiertag.Feiertagskalender.Feiertage.Remove(pFeiertag);

                pKontext.Speicher.Entferne(pFeiertag);
            }
            catch (FeiertagException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LöschenNichtMöglich, Ex);
            }
        }

        #endregion

        #endregion

        #region IBCKomponente Members

        /// <summary>
        /// Intentionally does nothing; holidays need no work when they are saved.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Objects that are not holidays are ignored. A holiday needs a year strictly between 1753
        /// and 9999, so both 1753 and 9999 themselves are rejected. It also needs a designation
        /// containing at least one non-whitespace character.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TMasterPubHoliday lFeiertag = pObjekt as TMasterPubHoliday;

            if (lFeiertag == null)
            {
                return;
            }

            if (lFeiertag.DtDate.Year <= 1753 || lFeiertag.DtDate.Year >= 9999)
            {
                throw new FeiertagException(FeiertagException.ExDetail.FeiertagKeinGültigerZeitpunkt);
            }

            if (string.IsNullOrWhiteSpace(lFeiertag.StrDesignation))
            {
                throw new FeiertagException(FeiertagException.ExDetail.FeiertagExtComment);
            }
        }

        /// <summary>
        /// Uses the constructor's context to require delete rights on master data for the logged-in
        /// user. Objects that are not holidays pass without a check.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TMasterPubHoliday lFeiertag = pObjekt as TMasterPubHoliday;

            if (lFeiertag == null)
            {
                return;
            }

            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new FeiertagException(FeiertagException.ExDetail.KeinZugriffFeiertagLöschen);
            }
        }

        #endregion

    }
}
