using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcAnstellungsverhältnis : IBcKomponente
    {
        private IKontext mKontext;

        public BcAnstellungsverhältnis(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        /// <summary>
        /// Liefert alle Anstellungsverhältnisse eines Mitarbeiters, die in dem angegebenen Jahr gültig beginnen.
        /// </summary>
        /// <param name="pMitarbeiter">Der Mitarbeiter für den die Anstellungsverhältnisse gesucht werden sollen.</param>
        /// <param name="pJahr">Das gesuchte Jahr.</param>
        /// <returns>Liste mit den vorhandenen Anstellungsverhältnissen.</returns>
        public static List<TEmployment> LiefereAnstellungsverhältnisseInJahr(TEmployee pMitarbeiter, int pJahr)
        {
            return pMitarbeiter.Anstellungsverhältnisse.Where(x => x.DtValidFrom.Year == pJahr).ToList();
        }

        /// <summary>
        /// Stellt fest, ob zu dem angegebenen Mitarbeiter exakt am angegebenen Stichtag ein Anstellungsverhältnis existiert.
        /// </summary>
        /// <param name="pMitarbeiter">Der betroffene Mitarbeiter.</param>
        /// <param name="pStichtag">Der Stichtag.</param>
        /// <returns>True, wenn exakt am Stichtag ein Anstellungsverhältnis existiert, andernfalls false.</returns>
        public static bool ExistiertAnstellungsverhältnisAmStichtag(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            // True only for exactly one match. Two periods on the same date yield false.
            return pMitarbeiter.Anstellungsverhältnisse.Where(x => x.DtValidFrom.Date == pStichtag).Count() == 1;
        }

        /// <summary>
        /// Liefert das gültige Anstellungsverhältnis eines Mitarbeiters an einem wählbaren Stichtag.
        /// </summary>
        /// <remarks>
        /// Falls an dem genannten Stichtag kein Anstellungsverhältnis existiert, wird ein neues, nicht gespeichertes Obejkt,
        /// mit den Stammdaten des Anstellungsverhältnisses des letzten Anstellungsverhältnisses, das vor dem Stichtag gültig war,
        /// instanziert.
        /// </remarks>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pMitarbeiter">Der betroffene Mitarbeiter</param>
        /// <param name="pStichtag">Der Stichtag des Anstellungsverhältnisses.</param>
        /// <returns>Das gültige Anstellungsverhältnis.</returns>
        public static TEmployment LiefereAnstellungsverhältnis(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag)
        {
            var lAnstellungsverhältnisAmStichtag = pMitarbeiter.Anstellungsverhältnisse.Where(x => x.DtValidFrom.Date == pStichtag);
            // A period is returned only when exactly one starts on the reference date. With
            // duplicates on that date, a new unsaved object is built instead. The comparison uses
            // the date part of the start against the raw reference date, so a reference date with
            // a time of day never matches.
            if (lAnstellungsverhältnisAmStichtag.Count() == 1)
            {
                return lAnstellungsverhältnisAmStichtag.First();
            }

            // This object is not added to the store or to the employee's collection, so it is
            // never persisted unless the caller does that.
            var lAnstellungsverhältnis = new TEmployment();
            lAnstellungsverhältnis.TEmployee = pMitarbeiter;
            lAnstellungsverhältnis.DtValidFrom = pStichtag;

            var lLetztesAnstellungsverhältnisVorStichtag = LiefereLetztesAnstellungsverhältnisVorStichtag(pMitarbeiter, pStichtag);
            if (lLetztesAnstellungsverhältnisVorStichtag == null)
            {
                // Anstellungsverhältnis existiert nur am Stichtag und nicht vor dem Stichtag.
                lAnstellungsverhältnis.DecPercent = 0;

                lAnstellungsverhältnis.Feiertagskalender = BcFeiertagskalender.LiefereErstenKalender(pKontext);
            }
            else
            {
                lAnstellungsverhältnis.DecPercent = lLetztesAnstellungsverhältnisVorStichtag.DecPercent;
                lAnstellungsverhältnis.Feiertagskalender = lLetztesAnstellungsverhältnisVorStichtag.Feiertagskalender;
            }
            return lAnstellungsverhältnis;
        }

        /// <summary>
        /// Liefert letztes Anstellungsverhältnis eines Mitarbeiters, dass vor dem Stichtag gültig ist.
        /// </summary>
        /// <param name="pMitarbeiter">Der betroffene Mitarbeiter</param>
        /// <param name="pStichtag">Der Stichtag.</param>
        /// <returns>Das letzte gültige Anstellungsverhältnis vor dem Stichtag oder null, falls diese nicht existiert.</returns>
        private static TEmployment LiefereLetztesAnstellungsverhältnisVorStichtag(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            // Only periods starting strictly before the reference date count. The latest of them
            // by start date is returned, and null if there are none.
            var lAnstellungsmonateVorStichtag = pMitarbeiter.Anstellungsverhältnisse.Where(TEmployment => TEmployment.DtValidFrom.Date < pStichtag);
            if (lAnstellungsmonateVorStichtag.Count() == 0)
            {
                return null;
            }
            return lAnstellungsmonateVorStichtag.OrderBy(TEmployment => TEmployment.DtValidFrom).Last();
        }

        /// <summary>
        /// Erzeugt eine Liste aller Anstellungsverhältnisse, die am Datum oder vor dem Datum gültig sind.
        /// </summary>
        /// <param name="pMitarbeiter">Der zu behandelnde Mitarbeiter.</param>
        /// <param name="pBis">Das zu behandelnde Datum.</param>
        /// <returns>Eine Liste der Anstellungsverhältnisse, die am Datum oder vor dem Datum gültig sind.</returns>
        public static List<TEmployment> BildeAnstellungsverhältnisListe(TEmployee pMitarbeiter, DateTime pBis)
        {
            return pMitarbeiter.Anstellungsverhältnisse.Where(TEmployment => TEmployment.DtValidFrom.Date <= pBis).ToList();
        }

        /// <summary>
        /// Stellt fest, ob es sich bei dem übergebenen Anstellungsverhältnis um das erste Verhältnis des Mitarbeiters handelt.
        /// </summary>
        /// <param name="pAnstellungsverhältnis">Das zu prüfende Anstellungsverhältnis.</param>
        /// <returns>True, wenn es das erste Verhältnis ist, andernfalls false.</returns>
        public static bool IstErstesAnstellungsverhältnis(TEmployment pAnstellungsverhältnis)
        {
            if (pAnstellungsverhältnis == null)
            {
                return false;
            }
            var lErstesAnstellungsverhältnis = LiefereErstesAnstellungverhältnis(pAnstellungsverhältnis.TEmployee);
            // Equals compares against the earliest period by start date. If several periods share
            // that earliest date, only the one that sorts first counts as first.
            return pAnstellungsverhältnis.Equals(lErstesAnstellungsverhältnis);
        }

        /// <summary>
        /// Stellt das erste Anstellungsverhältnis des Mitarbeiters fest bzw. liefert null, falls noch kein Verhältnis existiert.
        /// </summary>
        /// <param name="pMitarbeiter">Der abzufragende Mitarbeiter.</param>
        /// <returns>Das erste Anstellungsverhältnis des Mitarbeiters, falls existent, andernfalls null.</returns>
        public static TEmployment LiefereErstesAnstellungverhältnis(TEmployee pMitarbeiter)
        {
            // The empty collection is checked first because First and Last would throw on an empty
            // sequence.
            if (pMitarbeiter.Anstellungsverhältnisse.Count == 0)
            {
                return null;
            }
            return pMitarbeiter.Anstellungsverhältnisse.OrderBy(x => x.DtValidFrom).First();
        }

        /// <summary>
        /// Stellt das letzte Anstellungsverhältnis des Mitarbeiters fest bzw. liefert null, falls noch kein Verhältnis existiert.
        /// </summary>
        /// <param name="pMitarbeiter">Der abzufragende Mitarbeiter.</param>
        /// <returns>Das letzte Anstellungsverhältnis des Mitarbeiters, falls existent, andernfalls null.</returns>
        public static TEmployment LiefereLetztesAnstellungverhältnis(TEmployee pMitarbeiter)
        {
            if (pMitarbeiter.Anstellungsverhältnisse.Count == 0)
            {
                return null;
            }
            return pMitarbeiter.Anstellungsverhältnisse.OrderBy(TEmployment => TEmployment.DtValidFrom).Last();
        }

        /// <summary>
        /// Liefert das zu setzende Valid From Datum für das neue Anstellungsverhältnis.
        /// </summary>
        /// <param name="pMitarbeiter">Der betroffen Mitarbeiter.</param>
        /// <returns>Das gesetzte Datum.</returns>
        public static DateTime LiefereDatumFürNeuesAnstellungverhältnis(TEmployee pMitarbeiter)
        {
            var lLetztesAnstellungsverhältnis = LiefereLetztesAnstellungverhältnis(pMitarbeiter);
            return LiefereDatumFürNeuesAnstellungverhältnis(pMitarbeiter, lLetztesAnstellungsverhältnis);
        }

        /// <summary>
        /// Liefert das zu setzende Valid From Datum für das neue Anstellungsverhältnis. Wird das letzte Anstellungsverhältnis explizit
        /// übergeben, wird dieses verwendet.
        /// </summary>
        /// <param name="pMitarbeiter">Der betroffene Mitarbeiter.</param>
        /// <param name="pLetztesAnstellungsverhältnis">Das letzte Anstellungsverhältnis, falls bereits explizit bestimmt, andernfalls null.</param>
        /// <returns>Das gesetzte Datum.</returns>
        public static DateTime LiefereDatumFürNeuesAnstellungverhältnis(TEmployee pMitarbeiter, TEmployment pLetztesAnstellungsverhältnis)
        {
            DateTime lDatum;
            if (pLetztesAnstellungsverhältnis == null)
            {
                // With no earlier period, the employee's entry date is used if it is set,
                // otherwise today.
                if (pMitarbeiter._Eintrittsdatum.HasValue)
                {
                    lDatum = pMitarbeiter._Eintrittsdatum.Value;
                }
                else
                {
                    lDatum = System.DateTime.Today;
                }
            }
            else
            {
                // When the last period starts in the past, the new one starts today. When it
                // starts today or later, the new one starts the day after it. For example, if the
                // last period starts two days ahead, the new one starts three days ahead, which
                // keeps start dates from colliding.
                if (System.DateTime.Today > pLetztesAnstellungsverhältnis.DtValidFrom.Date)
                {
                    lDatum = System.DateTime.Today;
                }
                else
                {
                    lDatum = pLetztesAnstellungsverhältnis.DtValidFrom.Date.AddDays(1);
                }
            }
            return lDatum;
        }

        /// <summary>
        /// Erzeugt ein Anstellungsverhältnis für den Mitarbeiter.
        /// </summary>
        /// <remarks>
        /// Als Datum wird das Datum nach dem letzten Anstellungsverhältnis bzw. das heutige Datum verwendet, falls noch
        /// kein Anstellungsverhältnis existiert das Eintrittsdatum des Mitarbeiters oder das heutige Datum.
        /// Der Prozentwert wird mit 100% besetzt.
        /// Der Feiertagskalender wird vom letzten Anstellungsverhältnis übernommen bzw. über die Findung des ersten
        /// Feiertagskalenders bestimmt.
        /// </remarks>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
        /// <returns>Das erzeugte Anstellungsverhältnis.</returns>
        public static TEmployment Erzeuge(IKontext pKontext, TEmployee pMitarbeiter)
        {
            try
            {
                var lLetztesAnstellungsverhältnis = LiefereLetztesAnstellungverhältnis(pMitarbeiter);
                var lDatum = LiefereDatumFürNeuesAnstellungverhältnis(pMitarbeiter, lLetztesAnstellungsverhältnis);

                // The period is created through the store, so it is saved with the context, and it
                // is also added to the employee's collection below.
                var lAnstellungsverhältnis = pKontext.Speicher.FügeHinzu<TEmployment>();
                lAnstellungsverhältnis.TEmployee = pMitarbeiter;

                lAnstellungsverhältnis.DtValidFrom = lDatum;
                // New periods always start at 100 percent, regardless of the percentage of the
                // previous period.
                lAnstellungsverhältnis.DecPercent = 100.0m;

                Feiertagskalender lFeiertagskalender = null;
                // The holiday calendar is carried over from the latest period. Only the very first
                // period takes the first calendar from the store.
                if (lLetztesAnstellungsverhältnis == null)
                {
                    lFeiertagskalender = BcFeiertagskalender.LiefereErstenKalender(pKontext);
                }
                else
                {
                    lFeiertagskalender = lLetztesAnstellungsverhältnis.Feiertagskalender;
                }
                lAnstellungsverhältnis.Feiertagskalender = lFeiertagskalender;

                pMitarbeiter.Anstellungsverhältnisse.Add(lAnstellungsverhältnis);

                //
                // Einen eventuell vorhandenen Ferienanspruch des entsprechenden Jahres löschen.
                //
                BcFerienanspruch.Lösche(pKontext, pMitarbeiter, lDatum.Year);

                return lAnstellungsverhältnis;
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
                throw new DatenbankException(DatenbankException.ExDetail.UnbekannterFehlerBeimZugriffAufDieDatenbank, ex);
            }
        }

        #region Comparer

        public class DefaultComparer : IComparer<TEmployment>
        {
            public int Compare(TEmployment x, TEmployment y)
            {
                // The comparer compares only start dates. x and y must not be null.
                return x.DtValidFrom.CompareTo(y.DtValidFrom);
            }
        }

        #endregion

        /// <summary>
        /// Sortiert die übergebene Liste nach dem übergebenen Comparer.
        /// </summary>
        /// <param name="pAnstellungsverhältnisListe">Die zu sortierende Liste.</param>
        /// <param name="pComparer">Der zu verwendende Comparer, falls null wird der <see cref="DefaultComparer"/> genommen.</param>
        /// <returns>Die übergebene Liste.</returns>
        public static List<TEmployment> Sortiere(List<TEmployment> pAnstellungsverhältnisListe, IComparer<TEmployment> pComparer = null)
        {
            IComparer<TEmployment> lComparer;
            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }
            // The list is sorted in place, and the same instance is returned, not a copy.
            pAnstellungsverhältnisListe.Sort(lComparer);
            return pAnstellungsverhältnisListe;
        }

        /// <summary>
        /// Stellt fest, ob Änderungen an Anstellungsverhältnissen vorhanden sind.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <returns>True, falls Änderungen vorhanden sind, andernfalls false.</returns>
        public static bool MüssenFerienansprücheGelöschtWerden(IKontext pKontext)
        {
            // Answers true for any pending change of any employment period in the store, not only
            // for a particular employee.
            return pKontext.Speicher.ÄnderungenAnDatenTypVorhanden<TEmployment>();
        }

        /// <summary>
        /// Führt spezielle Logiken für das Ändern eines Anstellungsverhältnisses durch.
        /// Der Ferienanspruch des Jahres des früheren der beiden Daten (neu bzw. ursprünglich) wird gelöscht.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pAnstellungsverhältnis">Das geänderte Anstellungsverhältnis.</param>
        public static void Ändere(IKontext pKontext, TEmployment pAnstellungsverhältnis)
        {
            DateTime lStichtag;
            if (pKontext.Speicher.IstNeu(pAnstellungsverhältnis))
            {
                lStichtag = pAnstellungsverhältnis.DtValidFrom.Date;
            }
            else
            {
                // Editing the start date never shrinks the affected range: a date moved from 1
                // March to 1 January clears the holiday entitlement of the new year, and one moved
                // from January to March clears the year of the old date. The earlier of the two
                // dates is always used.
                if (pAnstellungsverhältnis.DtValidFrom.Date < (DateTime)pKontext.Speicher.OriginalWert(pAnstellungsverhältnis, MembersOf<TEmployment>.GetName(x => x.DtValidFrom)))
                {
                    lStichtag = pAnstellungsverhältnis.DtValidFrom.Date;
                }
                else
                {
                    lStichtag = (DateTime)pKontext.Speicher.OriginalWert(pAnstellungsverhältnis, MembersOf<TEmployment>.GetName(x => x.DtValidFrom));
                }
            }

            // Entitlements are only removed here when the employee has more than one, so a single
            // remaining entitlement survives any edit of a period.
            if (pAnstellungsverhältnis.TEmployee.Ferienansprüche.Count > 1)
            {
                BcFerienanspruch.Lösche(pKontext, pAnstellungsverhältnis.TEmployee, lStichtag.Year);
            }
        }

        /// <summary>
        /// Löscht ein Anstellungsverhältnis.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pAnstellungsverhältnis">Das zu löschende Anstellungsverhältnis.</param>
        /// <param name="pLöscheNeuereFerienansprüche">True, falls neuereFerienansprüche gelöscht werden sollen, andernfalls false.</param>
        public static void Lösche(IKontext pKontext, TEmployment pAnstellungsverhältnis, bool pLöscheNeuereFerienansprüche)
        {
            try
            {
                //
                // Die Löschregeln des FIBU-Moduls prüfen, sofern der Mitarbeiter nicht selbst gelöscht wird.
                //
                if (!pAnstellungsverhältnis.TEmployee._AlsGelöschtMarkiert)
                {
                    var lFIBU = new BcFIBUSchnittstelle(pKontext);
                    lFIBU.PrüfeRegelnLöschen(pAnstellungsverhältnis);
                }

                // The period leaves the employee's collection before the entitlements are cleared,
                // so the entitlement removal no longer sees it. It is removed from the store last.
                pAnstellungsverhältnis.TEmployee.Anstellungsverhältnisse.Remove(pAnstellungsverhältnis);

                //
                // Ferienanspruch des Jahres vom Anstellungsverhältnis löschen sowie aller danach kommenden Jahre löschen.
                //
                if (pLöscheNeuereFerienansprüche)
                {
                    // The year of the removed period's start is passed to the entitlement removal.
                    BcFerienanspruch.Lösche(pKontext, pAnstellungsverhältnis.TEmployee, pAnstellungsverhältnis.DtValidFrom.Year);
                }

                pKontext.Speicher.Entferne(pAnstellungsverhältnis);
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.UnbekannterFehlerInDerGeschäftslogik, ex);
            }
        }

        /// <summary>
        /// Löscht alle Anstellungsverhältnisse, die vorhanden sind.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pMitarbeiter">Der betroffene Mitarbeiter.</param>
        public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
        {
            // Every pass removes the current first element through Lösche, which takes it out of
            // the collection. Holiday entitlements are left untouched because the flag is false.
            while (pMitarbeiter.Anstellungsverhältnisse.Count > 0)
            {
                Lösche(pKontext, pMitarbeiter.Anstellungsverhältnisse.First(), false);
            }
        }

        /// <summary>
        /// Löscht alle Anstellungsverhältnisse bis auf das erste Anstellungsverhältnis.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der betroffene Mitarbeiter.</param>
        /// <param name="pLöscheFerienansprüche">True, falls Ferienansprüche ab dem Neueintritt ebenfalls gelöscht werden sollen.</param>
        public static void LöscheAlleAusserErstem(IKontext pKontext, TEmployee pMitarbeiter, bool pLöscheFerienansprüche)
        {
            var lAnstellungsverhältnis = pMitarbeiter.Anstellungsverhältnisse.OrderBy(x => x.DtValidFrom);
            // The ordered query is evaluated again on every pass, so each round sees the
            // collection after the previous removal and deletes the then latest period. The loop
            // stops when only the earliest one is left.
            while (lAnstellungsverhältnis.Count() > 1)
            {
                // Lösche must actually remove the period from the employee's collection. If it did
                // not, the count would never drop and this loop would not end.
                Lösche(pKontext, lAnstellungsverhältnis.Last(), pLöscheFerienansprüche);
            }
        }

        #region IBcKomponente Member

        /// <summary>
        /// Ändere zusätzlich zu den bestehenden Anstellungsverhältnissen.
        /// </summary>
        /// <param name="pObjekt">Anstellungsverhältnis.</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            // Objects of other types are ignored, so this component can be called for every saved
            // object.
            var lAnstellungsverhältnis = pObjekt as TEmployment;
            if (lAnstellungsverhältnis == null)
            {
                return;
            }
            Ändere(mKontext, lAnstellungsverhältnis);
        }

        /// <summary>
        /// Prüft die Regeln beim Speichern des Objektes.
        /// </summary>
        /// <remarks>
        /// Folgende Regeln werden geprüft.
        /// <ul>
        /// <li>Der Prozentwert muss größer gleich 0 Prozent entsprechen.</li>
        /// <li>Der Gültig ab Term des Anstellungsverhältnisses muss größer gleich jener des ersten Anstellungsverhältnisses des Mitarbeiters entsprechen.</li>
        /// <li>Ein Feiertagskalender muss zugeordnet sein.</li>
        /// </ul>
        /// </remarks>
        /// <param name="pObjekt">Das Anstellungsverhältnis.</param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            var lAnstellungsverhältnis = pObjekt as TEmployment;
            if (lAnstellungsverhältnis == null)
            {
                return;
            }

            // A work percentage of zero passes; only negative values are rejected.
            if (lAnstellungsverhältnis.DecPercent < 0)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.AnstellungsverhältnisPozentwertNegativ, null);
            }

            var lDatum = LiefereDatumErsteAnstellung(mKontext, lAnstellungsverhältnis.TEmployee);
            // A period may not begin before the date derived from entry and system start. This
            // also applies to the first period.
            if (lAnstellungsverhältnis.DtValidFrom.Date < lDatum)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.AnstellungsverhältnisBeginnAkzeptiertNicht, null);
            }

            if (lAnstellungsverhältnis.Feiertagskalender == null)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.FeiertagskalenderFürAnstellungsverhältnisNichtVorhanden, null);
            }
        }

        /// <summary>
        /// Liefert das Stichtagsdatum des Anstellungsverhältnisses: bei neuen Objekten das aktuelle Datum,
        /// andernfalls das ursprünglich gespeicherte Datum.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pAnstellungsverhältnis">Das zu betrachtende Anstellungsverhältnis.</param>
        /// <returns>Das Stichtagsdatum.</returns>
        private static DateTime LiefereStichtagDatumsValidierung(IKontext pKontext, TEmployment pAnstellungsverhältnis)
        {
            // New objects use their current start date. Existing ones use the value originally
            // loaded from the store, so unsaved edits are ignored.
            if (pKontext.Speicher.IstNeu(pAnstellungsverhältnis))
            {
                return pAnstellungsverhältnis.DtValidFrom.Date;
            }
            return (DateTime)pKontext.Speicher.OriginalWert(pAnstellungsverhältnis, MembersOf<TEmployment>.GetName(x => x.DtValidFrom));
        }

        /// <summary>
        /// Liefert das Datum des ersten Anstellungsverhältnisses des Mitarbeiters. Falls das Systemstartdatum größer ist als
        /// das Eintrittsdatum, wird das Jahr oder wenn höher das Systemstartjahr als Jahr verwendet (1.1.Jahr). 
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pMitarbeiter">Der zu überprüfende Mitarbeiter.</param>
        /// <returns>Das Datum der ersten Anstellung.</returns>
        public static DateTime LiefereDatumErsteAnstellung(IKontext pKontext, TEmployee pMitarbeiter)
        {
            DateTime lDatum;
            // The start is clamped to the system start only when entry predates it. An entry in an
            // earlier year gives 1 January of the system start year. An entry in the same year but
            // before the start date keeps the entry date. For example, system start 15.03.2020
            // with entry 01.02.2018 gives 01.01.2020, and entry 01.02.2020 gives 01.02.2020.
            if (pMitarbeiter.DtEntryDate.Date < pKontext.SystemEinstellungen.Systemstart)
            {
                if (pMitarbeiter.DtEntryDate.Year < pKontext.SystemEinstellungen.Systemstart.Year)
                {
                    lDatum = new DateTime(pKontext.SystemEinstellungen.Systemstart.Year, 1, 1);
                }
                else
                {
                    lDatum = pMitarbeiter.DtEntryDate.Date;
                }
            }
            else
            {
                lDatum = pMitarbeiter.DtEntryDate.Date;
            }
            return lDatum;
        }

        /// <summary>
        /// Stellt fest, ob im Mitarbeiter ein Ferienanspruch nach dem Stichtag existiert.
        /// </summary>
        /// <param name="pMitarbeiter">Der zu untersuchende Mitarbeiter.</param>
        /// <param name="pStichtag">Der Stichtag der zu prüfen ist.</param>
        /// <returns>True, falls ein Ferienanspruch nach dem Stichtag existiert, andernfalls false.</returns>
        private static bool HatFerienansprücheNachDatum(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            var lResultat = false;
            foreach (var lFerienanspruch in pMitarbeiter.Ferienansprüche)
            {
                // Entitlements already marked as deleted do not count. Only dates strictly after
                // the reference date's day match.
                if (lFerienanspruch._AlsGelöschtMarkiert)
                {
                    continue;
                }
                if (lFerienanspruch.DtDate.Date > pStichtag.Date)
                {
                    lResultat = true;
                    break;
                }
            }
            return lResultat;
        }

        /// <summary>
        /// Stellt fest, ob das Datum des übergebenen Anstellungsverhältnisses geändert werden darf.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pAnstellungsverhältnis">Das betroffene Anstellungsverhältnis.</param>
        public static void PrüfeRegelnEditierenDatum(IKontext pKontext, TEmployment pAnstellungsverhältnis)
        {
            if (pAnstellungsverhältnis == null)
            {
                return;
            }

            // Changing a date needs the right to change employments. The first period's date stays
            // fixed even for users who hold that right.
            if (!pKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.ÄndernAnstellung)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.ÄndernAnstellungZugriffsberechtigungNichtVorhanden, null);
            }

            //
            // Logik: Beim ersten Anstellungsverhältnis des Mitarbeiters darf das Datum nicht geändert werden!
            //
            if (IstErstesAnstellungsverhältnis(pAnstellungsverhältnis))
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.DatumAnstellungErstesAnstellungsverhältnis, null);
            }
        }

        /// <summary>
        /// Stellt fest, ob der Prozentwert des übergebenen Anstellungsverhältnisses geändert werden darf.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pAnstellungsverhältnis">Das betroffene Anstellungsverhältnis.</param>
        public static void PrüfeRegelnEditierenProzent(IKontext pKontext, TEmployment pAnstellungsverhältnis)
        {
            if (pAnstellungsverhältnis == null)
            {
                return;
            }

            // Changing the percentage needs only the right, so it is allowed on the first period
            // as well.
            if (!pKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.ÄndernAnstellung)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.ÄndernAnstellungZugriffsberechtigungNichtVorhanden, null);
            }
        }

        /// <summary>
        /// Prüft die Löschungsregeln, falls die Warenkorblogik zum Tragen kommen soll, muss verifiziert werden,
        /// ob das zu löschende Element bereits vorhanden ist.
        /// </summary>
        /// <param name="pObjekt">Das Anstellungsverhältnis.</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            var lArbeitsverhältnis = pObjekt as TEmployment;
            if (lArbeitsverhältnis == null)
            {
                return;
            }

            //
            // Zugriffsrecht des Angemeldeten Benutzers prüfen!
            //
            if (!(mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LöschenAnstellung))
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.LöschenAnstellungZugriffsberechtigungNichtVorhanden, null);
            }

            // A period not yet saved may always be removed, including a first one.
            if (mKontext.Speicher.IstNeu(lArbeitsverhältnis))
            {
                return;
            }

            //
            // Logik: Das erste Arbeitsverhältnis des Mitarbeiters darf nicht gelöscht werden!!
            //
            if (IstErstesAnstellungsverhältnis(lArbeitsverhältnis))
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.LöschenAnstellungErstesAnstellungsverhältnisNichtLöschbar, null);
            }
        }

        #endregion
    }
}
