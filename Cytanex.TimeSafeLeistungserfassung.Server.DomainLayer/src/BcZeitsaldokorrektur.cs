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
    public class BcZeitsaldokorrektur : IBcKomponente
    {
        private IKontext mKontext;

        public BcZeitsaldokorrektur(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        /// <summary>
        /// BC Liste aller Zeitsaldokorrekturen eines Mitarbeiters.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiterID">ID des Mitarbeiters.</param>
        /// <returns>Liste aller Zeitsaldokorrekturen eines Mitarbeiters.</returns> 
        public static List<TCreditBalanceCorrection> Liefere(IKontext pKontext, int pMitarbeiterID, DateTime? pVon = null, DateTime? pBis = null)
        {
            // Filterkriterien
            var lFilterkriterien = Filterkriterien.LeereListe;
            // The employee filter is always set, and a date bound is added only when given. With
            // neither date, every correction of the employee is requested.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            if (pVon.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
            }
            if (pBis.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
            }

            // BC Liefere
            var lSpeicher = pKontext.Speicher as SpeicherEF6x;
            // The cast assumes the store is SpeicherEF6x. With any other store, lSpeicher is null.
            return lSpeicher.Suchabfragen.SucheZeitsaldokorrekturen(lFilterkriterien);
        }

        /// <summary>
        /// BC Berechne die Summe der Zeitsaldokorrekturen in Sekunden.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiterID">ID des Mitarbeiters.</param>
        /// <param name="pVon">Von-Datum</param>
        /// <param name="pBis">Bis-Datum</param>
        /// <returns>Summe der Zeitsaldokorrekturen in Sekunden.</returns>
        public static long BerechneSummeInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime pVon,
            DateTime pBis)
        {
            // This uses the same filter kinds as Liefere, but both date bounds are required here.
            var lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis);

            var lSpeicher = pKontext.Speicher as SpeicherEF6x;
            return lSpeicher.Suchabfragen.LiefereSummeZeitsaldokorrekturenInSekunden(lFilterkriterien);
        }

        /// <summary>
        /// BC Standardsortierung der Zeitsaldokorrekturen.
        /// </summary>
        /// <param name="pZeitsaldokorrekturListe">Die Zeitsaldokorrektur-Liste.</param>
        /// <param name="pComparer"> Der Comparer.</param>
        /// <returns>Die sortierte Zeitsaldokorrektur-Liste.</returns>
        public static List<TCreditBalanceCorrection> Sortiere(List<TCreditBalanceCorrection> pZeitsaldokorrekturListe,
            IComparer<TCreditBalanceCorrection> pComparer)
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

            // The list is sorted in place and the same instance is returned. A null comparer falls
            // back to date order.
            pZeitsaldokorrekturListe.Sort(lComparer);
            return pZeitsaldokorrekturListe;
        }

        /// <summary>
        /// BC Erzeuge eine neue Zeitsaldokorrekturen
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
        /// <returns>Die neue erzeugte Zeitsaldokorrektur.</returns>
        public static TCreditBalanceCorrection Erzeuge(IKontext pKontext, TEmployee pMitarbeiter)
        {
            // A new record starts as a plain correction dated today with no carry-over or claim.
            // It is added to the employee's collection, so it is visible there before saving.
            var lNeueZeitsaldokorrektur = pKontext.Speicher.FügeHinzu<TCreditBalanceCorrection>();
            lNeueZeitsaldokorrektur.IstFerienanspruch = false;
            lNeueZeitsaldokorrektur.TEmployee = pMitarbeiter;
            lNeueZeitsaldokorrektur.DtDate = DateTime.Today;
            lNeueZeitsaldokorrektur.DecCarry = null;
            lNeueZeitsaldokorrektur.DecHolidayClaim = null;

            pMitarbeiter.FerienansprücheUndZeitsaldokorrekturen.Add(lNeueZeitsaldokorrektur);

            return lNeueZeitsaldokorrektur;
        }

        /// <summary>
        /// BC Lösche eine Zeitsaldokorrektur
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pZeitsaldokorrektur">Die zu löschende Zeitsaldokorrektur.</param>
        public static void Lösche(IKontext pKontext, TCreditBalanceCorrection pZeitsaldokorrektur)
        {
            try
            {
                // Permission and holiday-claim checks run only while the employee is still active.
                // Once the employee is marked deleted, corrections are removed without checks so
                // that deleting the employee can clear them.
                if (!pZeitsaldokorrektur.TEmployee._AlsGelöschtMarkiert)
                {
                    BcZeitsaldokorrektur lBc = new BcZeitsaldokorrektur(pKontext);
                    lBc.PrüfeRegelnLöschen(pZeitsaldokorrektur);
                }
                // The correction is taken out of the employee's collection first and then out of
                // the store, so the in-memory collection and the store stay in step.
                pZeitsaldokorrektur.TEmployee.FerienansprücheUndZeitsaldokorrekturen.Remove(pZeitsaldokorrektur);
                pKontext.Speicher.Entferne(pZeitsaldokorrektur);
            }
            catch (MitarbeiterException)
            {
                // A MitarbeiterException from the rule check passes through unchanged, so callers
                // see the permission reason. Any other failure is wrapped as a removal error.
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        /// <summary>
        /// Alle Zeitsaldokorrekturen löschen
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter dessen Zeitsaldokorrekturen gelöscht werden sollen.</param>
        public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
        {
            // The loop always takes the first entry until the collection is empty instead of
            // enumerating it, because deleting while enumerating would invalidate the enumerator.
            // A rule failure throws out of the loop, and corrections deleted before it stay
            // deleted.
            while (pMitarbeiter.Zeitsaldokorrekturen.Count > 0)
            {
                Lösche(pKontext, pMitarbeiter.Zeitsaldokorrekturen.First());
            }
        }

        /// <summary>
        /// Callback: Wenn ein Objekt gespeichert werden soll, wird diese Methode aufgerufen.
        /// </summary>
        /// <param name="pObjekt">Der Datensatz der gespeichert werden soll.</param>

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Callback: Dies ist der erste Schritt der Regelprüfung bevor ein Datensatz gespeichert wird.
        /// </summary>
        /// <param name="pObjekt">Der Datensatz der gespeichert werden soll.</param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TCreditBalanceCorrection lZeitsaldokorrektur = pObjekt as TCreditBalanceCorrection;
            // Holiday-claim records share this type but are not checked here. They skip every
            // rule, and so do objects of any other type.
            if (lZeitsaldokorrektur == null || lZeitsaldokorrektur.IstFerienanspruch)
            {
                return;
            }

            // Rights are checked before content, so a user without rights gets the rights error
            // even when the data is also invalid.
            if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.ÄndernZeitsaldokorrektur)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.OHNE_RECHTE_ZEITSALDO_KORREKTUR_ÄNDERN);
            }

            // Only the presence of the correction value is required. Zero and negative seconds
            // pass this check.
            if (!lZeitsaldokorrektur.LTimeCorr.HasValue)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.ZEITKOREKTUR_SEKUNDEN_UNTERNULL);
            }

            // A plain correction must carry neither a carry-over nor a holiday claim. Erzeuge sets
            // both to null, so new records pass these two checks.
            if (lZeitsaldokorrektur.DecCarry.HasValue)
            {
                throw new MitarbeiterException(
                    MitarbeiterException.ExDetail.MEHRSTUNDENÜRBERTRAG_AUF_ZEITSALDOKORREKTUR);
            }

            if (lZeitsaldokorrektur.DecHolidayClaim.HasValue)
            {
                throw new MitarbeiterException(
                    MitarbeiterException.ExDetail.FERIENANSPRUCH_AUF_ZEITSALDOKORREKTUR);
            }
        }

        /// <summary>
        /// Callback: Dies ist der erste Schritt der Regelprüfung bevor ein Datensatz gelöscht wird.
        /// </summary>
        /// <param name="pObjekt">Der Datensatz der gelöscht werden soll.</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TCreditBalanceCorrection lZeitsaldokorrektur = pObjekt as TCreditBalanceCorrection;
            if (lZeitsaldokorrektur == null)
            {
                return;
            }

            if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LöschenZeitsaldokorrektur)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.OHNE_RECHTE_ZEITSALDO_KORREKTUR_LÖSCHEN);
            }

            // Eine Zeitsaldokorrektur die einen Ferienanspruch enhält darf nur über den Ferienanspruch gelöscht werden.
            if (lZeitsaldokorrektur.IstFerienanspruch)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.OHNE_RECHTE_ZEITSALDO_KORREKTUR_LÖSCHEN);
            }
        }

        public class DefaultComparer : IComparer<TCreditBalanceCorrection>
        {
            /// <summary>
            /// Compare Defaultsortierung über das Zeit-Datum.
            /// </summary>
            /// <param name="x">erste Objekt</param>
            /// <param name="y">zweite Objekt</param>
            /// <returns>Compare-Ergebnis.</returns>
            public int Compare(TCreditBalanceCorrection x, TCreditBalanceCorrection y)
            {
                // The order depends on the date alone. Entries with equal dates have no defined
                // order, because List.Sort is unstable.
                return x.DtDate.CompareTo(y.DtDate);
            }
        }
    }
}
