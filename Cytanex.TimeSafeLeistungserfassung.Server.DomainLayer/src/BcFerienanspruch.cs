using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschäftslogik für Ferienansprüche
    /// </summary>
    public class BcFerienanspruch : Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBcKomponente
    {
        private IKontext mKontext;

        #region Konstruktor...

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        public BcFerienanspruch(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        #endregion

        #region Öffentliche Methoden...

        /// <summary>
        /// Erstellt einen Ferienanspruch
        /// Der Ferienanspruch wird im Speicher (pKontext.Speicher) eingefügt.
        /// Bei Bedarf muss das neu erstellte Objekt noch geändert werden.
        /// </summary>
        /// <re>Ferienanspruch</re>
        public static TCreditBalanceCorrection Erzeuge(IKontext pKontext, TEmployee pMitarbeiter)
        {
            return Erzeuge(pKontext, pMitarbeiter, pKontext.SystemEinstellungen.FerienanspruchBei100ProzentAnstellungInTagen, 0m);
        }

        /// <summary>
        /// Erstellt einen Ferienanspruch
        /// Der Ferienanspruch wird im Speicher (pKontext.Speicher) eingefügt.
        /// Bei Bedarf muss das neu erstellte Objekt noch geändert werden.
        /// </summary>
        /// <re>Ferienanspruch</re>
        public static TCreditBalanceCorrection Erzeuge(IKontext pKontext, TEmployee pMitarbeiter, decimal pAnspruchInTagen, decimal pÜbertragInTagen, DateTime? pStartDatum = null)
        {
            TCreditBalanceCorrection lFerienanspruch = pKontext.Speicher.FügeHinzu<TCreditBalanceCorrection>();
            lFerienanspruch.IstFerienanspruch = true;
            lFerienanspruch.TEmployee = pMitarbeiter;
            lFerienanspruch.DecHolidayClaim = pAnspruchInTagen;
            lFerienanspruch.DecCarry = pÜbertragInTagen;
            if (pStartDatum.HasValue)
            {
                // Only the date part is kept, so the time of day cannot affect comparisons of
                // DtDate.
                lFerienanspruch.DtDate = pStartDatum.Value.Date;
            }
            else
            {
                lFerienanspruch.DtDate = LiefereDatumErsterFerienanspruch(pKontext, pMitarbeiter);
            }
            // Besides being added to the store, the new object is also added to the employee's
            // collection, so later queries on Ferienansprüche see it before saving.
            pMitarbeiter.FerienansprücheUndZeitsaldokorrekturen.Add(lFerienanspruch);

            return lFerienanspruch;
        }

        /// <summary>
        /// Liefert das Datum des ersten Ferienanspruches
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        public static DateTime LiefereDatumErsterFerienanspruch(IKontext pKontext, TEmployee pMitarbeiter)
        {
            DateTime lResult;

            // Employees who joined in a year before the system start get their first entitlement
            // on 1 January of the system start year. An entry in the start year itself or later
            // keeps the exact entry date, including the time of day.
            if (pMitarbeiter.DtEntryDate.Year < pKontext.SystemEinstellungen.Systemstart.Year)
            {
                lResult = new DateTime(pKontext.SystemEinstellungen.Systemstart.Year, 1, 1);
            }
            else
            {
                lResult = pMitarbeiter.DtEntryDate;
            }

            return lResult;
        }

        /// <summary>
        /// Erstellt fehlende Ferienanspruchseinträge bis zum angegebenen Datum
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        /// <param name="pBisDatum">Das Datum bis zu welchem die fehlenden Ferienansprüche erstellt werden sollen</param>
        public static bool ErzeugeFehlendeFerienanspruchEinträge(IKontext pKontext, TEmployee pMitarbeiter, DateTime pBisDatum)
        {
            bool lResult;

            try
            {
                lResult = false;
                // Before the entry date nothing is created and false is returned.
                if (pBisDatum < pMitarbeiter.DtEntryDate)
                {
                    return lResult;
                }
                int lBisYear;

                // With an exit date in a year before pBisDatum, entries are created up to the
                // exit year only.
                if (pMitarbeiter.DtExitDate != null && ((DateTime)pMitarbeiter.DtExitDate).Year < pBisDatum.Year)
                {
                    lBisYear = ((DateTime)pMitarbeiter.DtExitDate).Year;
                }
                else
                {
                    lBisYear = pBisDatum.Year;
                }
                if (pMitarbeiter.Ferienansprüche.Count == 0)
                {
                    // The first entitlement gets the full claim of the system settings, no
                    // carry-over, and a date from LiefereDatumErsterFerienanspruch.
                    Erzeuge(pKontext, pMitarbeiter, pKontext.SystemEinstellungen.FerienanspruchBei100ProzentAnstellungInTagen, 0);
                    lResult = true;
                }
                // At least one entitlement exists here, because the branch above creates one when
                // the list is empty, so Last() cannot throw; the loop starts from the latest year
                // on record, not from the entry year.
                TCreditBalanceCorrection lLetzterFerienanspruch = pMitarbeiter.Ferienansprüche.OrderBy(x => x.DtDate).Last();
                // Creates one entitlement per missing year up to and including lBisYear. Example:
                // latest entitlement in 2021 and lBisYear 2024 runs iYear 2021, 2022 and 2023 and
                // creates 1 January 2022, 2023 and 2024. If the latest year is already at or after
                // lBisYear, nothing is created.
                for (int iYear = lLetzterFerienanspruch.DtDate.Year; iYear < lBisYear; iYear++)
                {
                    // The balance left at the end of iYear becomes the carry-over of the next
                    // year, so each step has to use the entitlement just created before; the order
                    // of the years matters.
                    decimal lNeuerÜbertragInTagen = BcMitarbeiter.BerechneFeriensaldoInTagen(pKontext, pMitarbeiter, iYear, lLetzterFerienanspruch);
                    // The yearly claim in days is taken over unchanged from the previous
                    // entitlement; Value throws if it is null, and that exception is wrapped
                    // below.
                    lLetzterFerienanspruch = Erzeuge(pKontext, pMitarbeiter, lLetzterFerienanspruch.DecHolidayClaim.Value, lNeuerÜbertragInTagen, new DateTime(iYear + 1, 1, 1));
                    lResult = true;
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlendesFerienanspruchseintrag, lEx);
            }
            return lResult;
        }

        /// <summary>
        /// Liefert den Ferienanspruch des angegebenen Mitarbeiters für das angegebene Jahr 
        /// </summary>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        /// <param name="pJahr">Das Jahr</param>
        /// <re>Ferienanspruch, falls keiner gefunden wird null</re>
        public static TCreditBalanceCorrection LiefereFerienanspruch(TEmployee pMitarbeiter, int pJahr)
        {
            // Returns the first entitlement found in that year, or null; PrüfeRegelnSpeichern
            // allows no more than one per year.
            return pMitarbeiter.Ferienansprüche.Where(x => x.DtDate.Year == pJahr).FirstOrDefault();
        }

        /// <summary>
        /// Sortiert die angegebene Ferienanspruchliste
        /// </summary>
        /// <param name="pFerienanspruchListe">Die Ferienanspruchliste</param>
        /// <param name="pComparer">Der Comparer (falls null, wird der Standard Comparer verwendet)</param>
        public static List<TCreditBalanceCorrection> Sortiere(List<TCreditBalanceCorrection> pFerienanspruchListe, IComparer<TCreditBalanceCorrection> pComparer)
        {
            IComparer<TCreditBalanceCorrection> lComparer;

            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }
            // Sorts the given list in place and returns the same instance.
            pFerienanspruchListe.Sort(lComparer);

            return pFerienanspruchListe;
        }

        /// <summary>
        /// Prüft, ob es Ferienansprüche in dieser Systemdatenbank gibt, die gelöscht werden müssen 
        /// (Beispiel: Bei einem Export/Import von einer XML-Datei in die Systemdatenbank können einzelne Datenobjekte einfach gelöscht werden.)
        /// </summary>
        public static bool MüssenFerienansprücheGelöschtWerden(IKontext pKontext)
        {
            bool lResult = false;

            foreach (TCreditBalanceCorrection lFerienanspruch in pKontext.Speicher.Änderungen<TCreditBalanceCorrection>())
            {
                // Only entitlements that already exist in the database count; new ones and changes
                // to other fields trigger no deletion. The first hit is enough.
                if (lFerienanspruch.IstFerienanspruch && !pKontext.Speicher.IstNeu(lFerienanspruch) && (pKontext.Speicher.WurdeGeändert(lFerienanspruch, MembersOf<TCreditBalanceCorrection>.GetName(x => x.DecHolidayClaim)) || pKontext.Speicher.WurdeGeändert(lFerienanspruch, MembersOf<TCreditBalanceCorrection>.GetName(x => x.DecCarry))))
                {
                    lResult = true;
                    break;
                }
            }
            return lResult;
        }

        /// <summary>
        /// Liefert die zu löschenden Ferienansprüche pro Jahr (die der Mitarbeiter hat), falls der angegebene, veränderte Ferienanspruch gespeichert wird.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pGeänderterFerienanspruch">Der Ferienanspruch, welcher verändert wird</param>
        public static List<TCreditBalanceCorrection> LiefereZuLöschendeFerienansprüche(IKontext pKontext, TCreditBalanceCorrection pGeänderterFerienanspruch)
        {
            List<TCreditBalanceCorrection> lResult = new List<TCreditBalanceCorrection>();
            bool lSaldoWurdeGeändert = pKontext.Speicher.WurdeGeändert(pGeänderterFerienanspruch, MembersOf<TCreditBalanceCorrection>.GetName(x => x.DecHolidayClaim));
            bool lÜbertragWurdeGeändert = pKontext.Speicher.WurdeGeändert(pGeänderterFerienanspruch, MembersOf<TCreditBalanceCorrection>.GetName(x => x.DecCarry));

            if (lSaldoWurdeGeändert || lÜbertragWurdeGeändert)
            {
                // A changed claim or carry-over makes every entitlement of a later year stale,
                // because their carry-overs were derived from this one; the year itself is not in
                // the list.
                lResult = LiefereFerienansprücheNachJahr(pGeänderterFerienanspruch.TEmployee.Ferienansprüche, pGeänderterFerienanspruch.DtDate.Year);
            }
            return lResult;
        }

        /// <summary>
        /// Liefert die zu löschenden Ferienansprüche pro Jahr (die der Mitarbeiter hat), falls das Anstellungsverhältnis zum Mitarbeiter hinzugefügt/gelöscht/geändert wird.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        /// <param name="pOperation">Die Operation (Hinzufügen, Löschen, Ändern)</param>
        /// <param name="pAnstellungsverhältnis">Das Anstellungsverhältnis</param>
        public static List<TCreditBalanceCorrection> LiefereZuLöschendeFerienansprüche(IKontext pKontext, TEmployee pMitarbeiter, TEmployment pAnstellungsverhältnis, Operation pOperation)
        {
            List<TCreditBalanceCorrection> lResult = new List<TCreditBalanceCorrection>();
            switch (pOperation)
            {
                case Operation.Neu:
                    // For a new employment, entitlements after the year of its start date are
                    // dropped.
                    DateTime lDatumVonAnstellungsverhältnis = BcAnstellungsverhältnis.LiefereDatumFürNeuesAnstellungverhältnis(pMitarbeiter);
                    lResult = LiefereFerienansprücheNachJahr(pMitarbeiter.Ferienansprüche, lDatumVonAnstellungsverhältnis.Year);
                    break;
                case Operation.Löschen:
                    throw new NotImplementedException();
                case Operation.Ändern:
                    // Only changes to the start date, the percentage or the holiday calendar make
                    // later entitlements stale.
                    if (pKontext.Speicher.WurdeGeändert(pAnstellungsverhältnis, MembersOf<TEmployment>.GetName(x => x.DtValidFrom)) ||
                        pKontext.Speicher.WurdeGeändert(pAnstellungsverhältnis, MembersOf<TEmployment>.GetName(x => x.DecPercent)) ||
                        pKontext.Speicher.WurdeGeändert(pAnstellungsverhältnis, MembersOf<TEmployment>.GetName(x => x.Feiertagskalenderid)))
                    {
                        lResult = LiefereFerienansprücheNachJahr(pMitarbeiter.Ferienansprüche, pAnstellungsverhältnis.DtValidFrom.Year);
                    }
                    break;
                case Operation.Kopieren:
                    lResult = LiefereFerienansprücheNachJahr(pMitarbeiter.Ferienansprüche, pAnstellungsverhältnis.DtValidFrom.Year);
                    break;
                default:
                    throw new NotImplementedException();
            }

            return lResult;
        }

        /// <summary>
        /// Liefert den ersten Ferienanspruch des Mitarbeiters
        /// </summary>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        /// <re>Ferienanspruch, falls keiner gefunden wird null</re>
        public static TCreditBalanceCorrection LiefereErstenFerienanspruch(TEmployee pMitarbeiter)
        {
            if (pMitarbeiter.Ferienansprüche.Count == 0)
            {
                return null;
            }
            return pMitarbeiter.Ferienansprüche.OrderBy(x => x.DtDate).First();
        }

        /// <summary>
        /// Liefert den letzten Ferienanspruch des Mitarbeiters
        /// </summary>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        /// <re>Ferienanspruch, falls keiner gefunden wird null</re>
        public static TCreditBalanceCorrection LiefereLetztenFerienanspruch(TEmployee pMitarbeiter)
        {
            if (pMitarbeiter.Ferienansprüche.Count == 0)
            {
                return null;
            }
            return pMitarbeiter.Ferienansprüche.OrderBy(x => x.DtDate).Last();
        }

        /// <summary>
        /// Löscht die nachfolgenden Ferienansprüche, falls Anspruch oder Übertrag des angegebenen Ferienanspruchs geändert wurde
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pFerienanspruch">Der Ferienanspruch</param>
        public static void Ändere(IKontext pKontext, TCreditBalanceCorrection pFerienanspruch)
        {
            if (pFerienanspruch == null)
            {
                return;
            }
            if (!pFerienanspruch.IstFerienanspruch)
            {
                return;
            }
            if (pKontext.Speicher.WurdeGeändert(pFerienanspruch, MembersOf<TCreditBalanceCorrection>.GetName(x => x.DecHolidayClaim)) || pKontext.Speicher.WurdeGeändert(pFerienanspruch, MembersOf<TCreditBalanceCorrection>.GetName(x => x.DecCarry)))
            {
                // Deletes only the later years; the changed entitlement itself stays.
                Lösche(pKontext, pFerienanspruch.TEmployee, pFerienanspruch.DtDate.Year);
            }
        }

        /// <summary>
        /// Löscht den angegebenen Ferienanspruch
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pFerienanspruch">Der zu löschende Ferienanspruch</param>
        public static void Lösche(IKontext pKontext, TCreditBalanceCorrection pFerienanspruch)
        {
            try
            {
                // The delete rules are only checked when the employee is not deleted too.
                if (!pFerienanspruch.TEmployee._AlsGelöschtMarkiert)
                {
                    // Prüft alle Regeln vor dem Löschen
                    BcFerienanspruch lFerienanspruch = new BcFerienanspruch(pKontext);
                    lFerienanspruch.PrüfeRegelnLöschen(pFerienanspruch);
                }
                // The entitlement is removed from the employee's collection before it is removed
                // from the store, so loops over Ferienansprüche see the shorter list.
                pFerienanspruch.TEmployee.FerienansprücheUndZeitsaldokorrekturen.Remove(pFerienanspruch);
                pFerienanspruch._AlsGelöschtMarkiert = true;
                pKontext.Speicher.Entferne(pFerienanspruch);
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, lEx);
            }
        }

        /// <summary>
        /// Löscht alle Ferienansprüche auf dem Mitarbeiter
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
        {
            // Always deletes the first element, because Lösche shrinks the list; an index that
            // counts up would skip elements.
            while (pMitarbeiter.Ferienansprüche.Count > 0)
            {
                Lösche(pKontext, pMitarbeiter.Ferienansprüche[0]);
            }
        }

        /// <summary>
        /// Löscht alle Ferienansprüche auf dem Mitarbeiter ausser dem Ersten
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        public static void LöscheAlleAusserErstem(IKontext pKontext, TEmployee pMitarbeiter)
        {
            System.Linq.IOrderedEnumerable<TCreditBalanceCorrection> lFerienansprücheSortiert = pMitarbeiter.Ferienansprüche.OrderBy(x => x.DtDate);
            // The sorting is done again after each deletion, so the latest remaining entitlement
            // is deleted each time until only the earliest one is left.
            while (lFerienansprücheSortiert.Count() > 1)
            {
                Lösche(pKontext, lFerienansprücheSortiert.Last());
                lFerienansprücheSortiert = pMitarbeiter.Ferienansprüche.OrderBy(x => x.DtDate);
            }
        }

        /// <summary>
        /// Löscht alle Ferienansprüche nach dem angegebenen Jahr des Mitarbeiters
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter</param>
        /// <param name="pNachJahr">Das angegebene Jahr (ausschliesslich dessen)</param>
        public static void Lösche(IKontext pKontext, TEmployee pMitarbeiter, int pNachJahr)
        {
            // LiefereFerienansprücheNachJahr returns a new list, so deleting from the employee's
            // collection during this loop is possible.
            foreach (TCreditBalanceCorrection lFerienanspruch in LiefereFerienansprücheNachJahr(pMitarbeiter.Ferienansprüche, pNachJahr))
            {
                Lösche(pKontext, lFerienanspruch);
            }
        }

        /// <summary>
        /// Liefert alle Ferienansprüche, welche nach dem angegebenen Jahr sind
        /// </summary>
        /// <param name="pFerienansprüche">Die Ferienansprüche</param>
        /// <param name="pNachJahr">Das Jahr (ausschliesslich dessen)</param>
        public static List<TCreditBalanceCorrection> LiefereFerienansprücheNachJahr(List<TCreditBalanceCorrection> pFerienansprüche, int pNachJahr)
        {
            // Compares only the year and excludes pNachJahr itself.
            return pFerienansprüche.Where(x => x.DtDate.Year > pNachJahr).ToList();
        }

        /// <summary>
        /// Liefert alle Ferienansprüche, welche dem angegebenen Filterkriterium entsprechen
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pFilterkriterien">Das Filterkriterium</param>
        /// <re>Liste mit Ferienansprüchen</re>
        public static List<TCreditBalanceCorrection> LiefereFerienansprücheNachJahr(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Works only when the store is a SpeicherEF6x; for any other store the as cast yields
            // null.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheFerienansprüche(pFilterkriterien);
        }

        #endregion

        #region Implementierung IBcKomponente

        /// <summary>
        /// Diese Operation wird aufgerufen, wenn das angegebene Datenbankobjekt gespeichert wird. 
        /// </summary>
        /// <param name="pObjekt">Der Datenbankobjekt</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Prüft alle Regeln vor dem Speichern
        /// </summary>
        /// <param name="pObjekt">Der Datenbankobjekt</param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TCreditBalanceCorrection lFerienanspruch = pObjekt as TCreditBalanceCorrection;

            if (lFerienanspruch == null)
            {
                return;
            }
            if (!lFerienanspruch.IstFerienanspruch)
            {
                return;
            }
            // The carry-over may be zero or negative, but not null.
            if (lFerienanspruch.DecCarry == null)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.FerienanspruchÜbertragNull);
            }
            // The claim must be set and zero or more.
            if (lFerienanspruch.DecHolidayClaim == null || lFerienanspruch.DecHolidayClaim < 0)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.FerienanspruchSaldoNegativOderNull);
            }
            // An entitlement must not be a time correction at the same time.
            if (lFerienanspruch.LTimeCorr != null)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.FerienanspruchorZeitkorrektur);
            }
            // Exactly one entitlement per year and employee; the object checked here also has to
            // be in the employee's collection, otherwise the count is 0 and this check fails.
            if (lFerienanspruch.TEmployee.Ferienansprüche.Where(x => x.DtDate.Year == lFerienanspruch.DtDate.Year).Count() != 1)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.FerienanspruchMehrere, null);
            }
        }

        /// <summary>
        /// Prüft alle Regeln vor dem Löschen
        /// </summary>
        /// <param name="pObjekt">Der Datenbankobjekt</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
        }

        #endregion

        #region DefaultComparer...

        /// <summary>
        /// Comparer für Ferienansprüche
        /// </summary>
        public class DefaultComparer : IComparer<TCreditBalanceCorrection>
        {
            /// <summary>
            /// Vergleicht zwei Ferienansprüche
            /// </summary>
            /// <param name="x">Der eine Ferienanspruch</param>
            /// <param name="y">Der andere Ferienanspruch</param>
            public int Compare(TCreditBalanceCorrection x, TCreditBalanceCorrection y)
            {
                // Sorts by date in ascending order; null items are not handled.
                return x.DtDate.CompareTo(y.DtDate);
            }
        }

        #endregion
    }
}
