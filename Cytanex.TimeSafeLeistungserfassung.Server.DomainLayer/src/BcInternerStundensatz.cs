/*
 * Manages an employee's internal hourly rates, each of which applies from its DtValidFrom date
 * onward; every lookup orders the rates by that date. A lookup for a given day uses the rate that
 * starts exactly on that day. If there is none, it builds an unsaved rate that carries over the
 * latest earlier value, or else the first value, or else 70. Erzeuge appends a new rate after the
 * latest one and registers it with both the store and the employee. The instance hooks check the
 * save and delete rules; Lösche runs the delete rule unless the employee itself is marked as
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcInternerStundensatz : IBcKomponente
    {
        #region Felder

        /// <summary>
        /// Used only by PrüfeRegelnLöschen to read the logged-in user's rights.
        /// </summary>
        private IKontext mKontext;

        #endregion

        #region Konstruktoren

        public BcInternerStundensatz(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        #endregion

        #region Lieferungen und Statische Methoden der Objektverwaltung

        /// <summary>
        /// Liefert den Internerstundensatz eines Mitarbeiters für einen bestimmten Tag. Wenn kein 
        /// Internerstundensatz für diesen Tag existiert, wird ein temporärer mit den Stundensatz weiterer Tag davor
        /// erzeugt.
        /// </summary>
        /// <param name="pMitarbeiter">Mitarbeiter</param>
        /// <param name="pStichtag">Datum auf das der Kostensatz gültig ist.</param>
        public static TIntHourlyRate LiefereInternenStundensatz(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            TIntHourlyRate lInternerStundensatz;

            // Deferred query: Count and First below each enumerate the employee's collection
            // again.
            IEnumerable<TIntHourlyRate> listStundensätze =
                from x in pMitarbeiter.InterneStundensätze
                where x.DtValidFrom == pStichtag
                select x;

            // Only a single exact match is returned; two rates with the same DtValidFrom also lead
            // into the else branch.
            if (listStundensätze.Count() == 1)
            {
                lInternerStundensatz = listStundensätze.First();
            }
            else
            {

                // Built with new, not via Speicher.FügeHinzu, and not added to InterneStundensätze
                // here, unlike in Erzeuge.
                lInternerStundensatz = new TIntHourlyRate();
                lInternerStundensatz.TEmployee = pMitarbeiter;
                lInternerStundensatz.DtValidFrom = pStichtag;

                // Example: rates 80 from 1 Jan and 90 from 1 Mar, Stichtag 15 Feb: no exact match,
                // the latest earlier rate is 1 Jan, so the result gets 80.
                TIntHourlyRate lLetzterInternerStundensatzVorStichtag = LiefereLetztenInterneStundensatzVorStichtag(pMitarbeiter, pStichtag);
                if (lLetzterInternerStundensatzVorStichtag == null)
                {
                    // Es gibt keinen letzten vor dem Stichtag.
                    bool lMitarbeiterWarNochNichtImUnternehmen = pMitarbeiter.DtEntryDate > pStichtag;
                    TIntHourlyRate lErsterInternenStundensatz = LiefereErstenInternenStundensatz(pMitarbeiter);

                    // Example: entry date 1 Apr, Stichtag 1 Mar, earliest rate 85 gives 85. If the
                    // employee had already entered by the Stichtag, or has no rates, the fixed 70
                    // applies.
                    if (lMitarbeiterWarNochNichtImUnternehmen && lErsterInternenStundensatz != null)
                    {
                        // Die Methode wurde aus einer Vergangenen Historie des Mitarbeiters aufgerufen.

                        // Diese Implementierung hebelt die Regel aus, dass der Mitarbeiter vor Eintritt keinen 
                        // internen Stundensatz haben kann. Der Kalkulator muss daher entscheiden, was er mit
                        // den vor Eintrittsdatum liegenden Zeiten anstellt, wenn derselbe keine Stundensätze listet.

                        lInternerStundensatz.DecHourlyRate = lErsterInternenStundensatz.DecHourlyRate;
                    }
                    else
                    {
                        // Es wurde keine Historie aufgerufen, und es gibt keinen letzten internen Stundensatz.
                        lInternerStundensatz.DecHourlyRate = 70;
                    }
                }
                else
                {
                    // Es gibt einen, also ist der vererbt
                    lInternerStundensatz.DecHourlyRate = lLetzterInternerStundensatzVorStichtag.DecHourlyRate;
                }
            }

            return lInternerStundensatz;
        }

        /// <summary>
        /// Liefert den letzten Internenstundensatz zum Stichtag des Mitarbeiters.
        /// </summary>
        public static TIntHourlyRate LiefereLetztenInterneStundensatzVorStichtag(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            // Baue das Listenresultat
            IEnumerable<TIntHourlyRate> lListeMitarbeitkostenmodelle =
                from l in pMitarbeiter.InterneStundensätze
                where l.DtValidFrom < pStichtag
                select l;

            // Wenn keine
            if (lListeMitarbeitkostenmodelle.Count() == 0)
            {
                // The comparison is strict, so a rate starting exactly on the Stichtag is not
                // counted as earlier.
                return null;
            }

            // Resultat zurück
            return
            (
                from x in lListeMitarbeitkostenmodelle
                orderby x.DtValidFrom
                select x
            ).Last();
        }

        /// <summary>
        /// Liefert den ersten Internenstundensatz des Mitarbeiters. Null, wenn es keinen gibt.
        /// </summary>
        public static TIntHourlyRate LiefereErstenInternenStundensatz(TEmployee pMitarbeiter)
        {
            // Avoids calling First on an empty sequence; the earliest DtValidFrom wins, and
            // OrderBy keeps collection order among ties.
            if (pMitarbeiter.InterneStundensätze.Count == 0)
            {
                return null;
            }

            return
            (
                from x in pMitarbeiter.InterneStundensätze
                orderby x.DtValidFrom
                select x
            ).First();
        }

        /// <summary>
        /// Liefert den letzten Internenstundensatz des Mitarbeiters. Null, wenn es keinen gibt.
        /// </summary>
        public static TIntHourlyRate LiefereLetztenInternenStundensatz(TEmployee pMitarbeiter)
        {
            // Same as above but takes the latest DtValidFrom; among equal dates it takes the one
            // that comes last in the collection.
            if (pMitarbeiter.InterneStundensätze.Count == 0)
            {
                return null;
            }

            return (
                from x in pMitarbeiter.InterneStundensätze
                orderby x.DtValidFrom
                select x
            ).Last();
        }

        /// <summary>
        /// Null yields false. Otherwise the rate is compared through Equals with the earliest rate
        /// of its own employee.
        /// </summary>
        public static bool IstErsterInternerStundensatz(TIntHourlyRate pInternerStundensatz)
        {
            if (pInternerStundensatz == null)
            {
                return false;
            }

            TIntHourlyRate lErsterInternerStundensatz = LiefereErstenInternenStundensatz(pInternerStundensatz.TEmployee);

            return pInternerStundensatz.Equals(lErsterInternerStundensatz);
        }

        /// <summary>
        /// Builds the next rate of an employee and registers it; the caller supplies the context
        /// for the store and the system settings.
        /// </summary>
        public static TIntHourlyRate Erzeuge(IKontext pKontext, TEmployee pMitarbeiter)
        {
            DateTime lStichtag;
            decimal lDecStundensatz;

            // Erzeuge den Stundensatz auf der Basis des letzten internen Stundensatzes.
            TIntHourlyRate lLetzterInternenStundensatz = LiefereLetztenInternenStundensatz(pMitarbeiter);

            // With no existing rate, the new one starts on the entry date, or today if that is
            // null, and uses the system-wide default rate.
            if (lLetzterInternenStundensatz == null)
            {
                // Wenn es noch keinen gibt, basiere ihn auf dem Stundensatz in den Systemeinstellungen
                lStichtag = pMitarbeiter._Eintrittsdatum ?? DateTime.Today;
                lDecStundensatz = pKontext.SystemEinstellungen.InternerStundensatzMitarbeiter;
            }
            else
            {
                // This keeps the new date strictly after the latest one. Example: latest rate from
                // 10 Jun, today 5 Jun, so the new rate starts 11 Jun; if today were 20 Jun, it
                // would start 20 Jun.
                if (DateTime.Today > lLetzterInternenStundensatz.DtValidFrom)
                {
                    lStichtag = DateTime.Today;
                }
                else
                {
                    lStichtag = lLetzterInternenStundensatz.DtValidFrom.AddDays(1);
                }
                lDecStundensatz = lLetzterInternenStundensatz.DecHourlyRate;
            }

            TIntHourlyRate lNeuerInternerStundensatz = pKontext.Speicher.FügeHinzu<TIntHourlyRate>();

            lNeuerInternerStundensatz.TEmployee = pMitarbeiter;
            lNeuerInternerStundensatz.DtValidFrom = lStichtag;
            lNeuerInternerStundensatz.DecHourlyRate = lDecStundensatz;

            // Adding the rate to the collection makes it visible to the lookups above, which read
            // only InterneStundensätze.
            pMitarbeiter.InterneStundensätze.Add(lNeuerInternerStundensatz);

            return lNeuerInternerStundensatz;
        }

        /// <summary>
        /// Orders by DtValidFrom only; two rates with the same date compare as equal.
        /// </summary>
        public class DefaultComparer : IComparer<TIntHourlyRate>
        {
            #region IComparer<TIntHourlyRate> Member

            public int Compare(TIntHourlyRate x, TIntHourlyRate y)
            {
                return x.DtValidFrom.CompareTo(y.DtValidFrom);
            }

            #endregion
        }

        /// <summary>
        /// Sorts the passed list in place and returns that same list. With a null comparer it sorts
        /// by DtValidFrom ascending; List.Sort is not stable, so rates with equal dates may change
        /// their order.
        /// </summary>
        public static List<TIntHourlyRate> Sortiere(List<TIntHourlyRate> pInternerStundensatzListe, IComparer<TIntHourlyRate> pComparer)
        {
            IComparer<TIntHourlyRate> lComparer;
            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }
            pInternerStundensatzListe.Sort(lComparer);
            return pInternerStundensatzListe;
        }

        public static void Lösche(IKontext pKontext, TIntHourlyRate pInternerStundensatz)
        {
            try
            {
                // The rule check is skipped while the employee is marked as deleted, so during
                // employee deletion even the first rate can be removed.
                if (!pInternerStundensatz.TEmployee._AlsGelöschtMarkiert)
                {
                    BcInternerStundensatz lBcSt = new BcInternerStundensatz(pKontext);
                    lBcSt.PrüfeRegelnLöschen(pInternerStundensatz);
                }

                // The rate is removed from the employee's collection before the store, so later
                // lookups no longer see it.
                pInternerStundensatz.TEmployee.InterneStundensätze.Remove(pInternerStundensatz);
                pKontext.Speicher.Entferne(pInternerStundensatz);
            }

            catch (MitarbeiterException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.ObjektIstNichtGespeichert, ex);
            }
        }

        public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
        {
            // Always takes the current first element. The loop ends only because Lösche removes
            // each rate from the collection. Unless the employee is marked as deleted, the rule
            // check throws once the earliest remaining rate is reached.
            while (pMitarbeiter.InterneStundensätze.Count > 0)
            {
                TIntHourlyRate lInternerStundensatz = pMitarbeiter.InterneStundensätze.First();
                Lösche(pKontext, lInternerStundensatz);
            }
        }

        public static void LöscheAlleAusserErstem(IKontext pKontext, TEmployee pMitarbeiter)
        {
            var lOrderedStundenstaetze =
                from s in pMitarbeiter.InterneStundensätze
                orderby s.DtValidFrom
                select s;

            // The deferred query is evaluated again on each pass, so it sees each removal. It
            // deletes the latest rate each time until only the earliest is left.
            while (lOrderedStundenstaetze.Count() > 1)
            {
                TIntHourlyRate lInternerStundensatz = lOrderedStundenstaetze.Last();
                Lösche(pKontext, lInternerStundensatz);
            }
        }

        /// <summary>
        /// Liefert das Datum des ersten internen Stundensatzes (Eintrittsdatum des Mitarbeiters).
        /// </summary>
        public static DateTime LiefereDatumErsterInternerStundensatz(TEmployee pMitarbeiter)
        {
            // Returns the date part of the entry date, not the date of any stored rate;
            // PrüfeRegelnSpeichern uses it as the lower bound.
            return pMitarbeiter.DtEntryDate.Date;
        }

        #endregion

        #region IBcKomponente Member

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            // Nichts zu tun.
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Objects that are not hourly rates are ignored.
            TIntHourlyRate lInternerStundensatz = pObjekt as TIntHourlyRate;

            // Prüfung ob internerStundenansatz überhaupt vorhanden....
            if (lInternerStundensatz == null) return;


            if (lInternerStundensatz.DecHourlyRate < 0)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.NegativerStundensatzStehtGegenNatuerlicheGesetze);
            }


            DateTime lDatumErsterInternerStundensatz = LiefereDatumErsterInternerStundensatz(lInternerStundensatz.TEmployee);
            // Example: entry date 1 Mar; a rate valid from 28 Feb is rejected, one from 1 Mar is
            // accepted.
            if (lInternerStundensatz.DtValidFrom < lDatumErsterInternerStundensatz)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.InternerStundensatzDarfNichVorMitarbeiterSelbstErstelltWerden);
            }
        }

        /// <summary>
        /// Static hook for changing a rate's date; a null rate passes without any check.
        /// </summary>
        public static void PrüfeRegelnEditierenDatum(IKontext pKontext, TIntHourlyRate pInternerStundensatz)
        {
            if (pInternerStundensatz == null)
            {
                return;
            }

            if (!pKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.ÄndernInternerStundensatz)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.KeineRechteInternenStundensatzzuÄndern);
            }


            // The start date of the earliest rate cannot be changed. This check runs after the
            // rights check, so a user without rights gets the rights error first.
            if (IstErsterInternerStundensatz(pInternerStundensatz))
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.ErstenInternenStundensatzDarfManNichtänderen);
            }
        }

        /// <summary>
        /// Called by Lösche unless the employee is marked as deleted; it requires the delete right
        /// and forbids removing the earliest rate.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TIntHourlyRate lInternerStundensatz = pObjekt as TIntHourlyRate;

            //Prüfung ob internerStundenansatz überhaupt vorhanden....
            if (lInternerStundensatz == null) return;

            if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LöschenInternerStundensatz)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.KeineRechteInternenStundensatzzuLöschen);
            }

            if (IstErsterInternerStundensatz(lInternerStundensatz))
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.ErstenInternenStundensatzDarfManNichtLöschen);
            }
        }
        #endregion
    }
}
