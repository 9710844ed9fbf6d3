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
    public class BcGültigkeit : IBcKomponente
    {
        private IKontext mKontext;

        public BcGültigkeit(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        /// <summary>
        /// Überprüft ob am übergebene Stichtag bereits eine Gültigkeit vorhanden ist.
        /// </summary>
        /// <param name="pMWSTSchlüssel">Den MasterTaxKey welcher auf den Stichtag überprüft wird.</param>
        /// <param name="pStichtag">Den Stichtag</param>
        /// <returns>Wahr, wenn eine Gültigkeit am übergebenen Stichtag besteht. Falsch, wenn eine Gültigkeit am übergebenen Stichtag nicht besteht.</returns>
        public static bool ExistiertGültigkeitAmStichtag(TMasterTaxKey pMWSTSchlüssel, DateTime pStichtag)
        {
            var lAnzahlGültigkeitenAmStichtag =
                pMWSTSchlüssel.Gültigkeiten.Where(g => g.DtValidFrom == pStichtag).Count();
            // This returns true only for exactly one match. With two validities on the same day it
            // returns false.
            return (lAnzahlGültigkeitenAmStichtag == 1);
        }

        /// <summary>
        /// BC: Überprüft ob der übergebene Mehrwertsteuerschlüssel nur noch eine Gültigkeit hat.
        /// </summary>
        /// <param name="pMWSTSchlüssel">Der Mehrwertsteuerschlüssel welcher geprüft wird</param>
        /// <returns>Wahr, wenn es die letzte Gültigkeit ist. Falsch wenn es nicht die letzte ist.</returns>
        public static bool IstLetzteGültigkeit(TMasterTaxKey pMWSTSchlüssel)
        {
            if (pMWSTSchlüssel == null)
            {
                // A null key never counts as having its last validity, so the deletion rule does
                // not block on it.
                return false;
            }

            // The count covers every validity in the collection, including new ones that are not
            // yet saved.
            return pMWSTSchlüssel.Gültigkeiten.Count == 1;
        }

        /// <summary>
        /// BC: Erzeugt eine neue Gültigkeit.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMWSTSchlüssel">Der Mehrwertsteuerschlüssel</param>
        /// <returns>Die erzeugte Gültigkeit</returns>
        public static TTaxKeyValidity Erzeuge(IKontext pKontext, TMasterTaxKey pMWSTSchlüssel)
        {
            try
            {
                // The new validity starts today and is linked in both directions before it is
                // returned. If the key already has a validity starting today, the save check
                // rejects the pair as a duplicate start date.
                TTaxKeyValidity lGültiTMasterTaxKeygkeit = pKontext.Speicher.FügeHinzu<TTaxKeyValidity>();
                lGültiTMasterTaxKeygkeit.TMasterTaxKey = pMWSTSchlüssel;
                lGültiTMasterTaxKeygkeit.DtValidFrom = DateTime.Today;
                pMWSTSchlüssel.Gültigkeiten.Add(lGültiTMasterTaxKeygkeit);

                return lGültiTMasterTaxKeygkeit;
            }
            catch (Exception ex)
            {
                // Any failure during creation, including a null key, surfaces as a
                // DatenbankException.
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, ex);
            }
        }

        /// <summary>
        /// Sortiere Gültigkeiten im Mehrwertsteuerschlüssel nach dem Standardcomparer
        /// </summary>
        /// <param name="pGültigkeiten">Gültigkeiten im MwSt.-Schlüssel</param>
        /// <returns>Sortierte Gültigkeiten</returns>
        public static List<TTaxKeyValidity> Sortiere(List<TTaxKeyValidity> pGültigkeiten)
        {
            // This overload always uses date order.
            return Sortiere(pGültigkeiten, new DefaultComparer());
        }

        /// <summary>
        /// Sortiere Gültigkeiten im Mehrwertsteuerschlüssel 
        /// </summary>
        /// <param name="pGültigkeiten">Gültigkeiten im MwSt.-Schlüssel</param>
        /// <param name="pComparer">Comparer, nach dem sortiert werden soll. Wird dieser nicht angegeben, wird nach dem Datum sortiert</param>
        /// <returns>Sortierte Gültigkeiten</returns>
        public static List<TTaxKeyValidity> Sortiere(List<TTaxKeyValidity> pGültigkeiten,
            IComparer<TTaxKeyValidity> pComparer)
        {
            IComparer<TTaxKeyValidity> lComparer;

            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }

            pGültigkeiten.Sort(lComparer);
            return pGültigkeiten;
        }

        /// <summary>
        /// Lösche eine Gültigkeit.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pGültigkeit">Die zu löschende Gültigkeit</param>
        public static void Lösche(IKontext pKontext, TTaxKeyValidity pGültigkeit)
        {
            try
            {
                // Rules are checked only while the key is still active. When the key is marked
                // deleted, its validities are removed without checks, including the last one.
                if (!pGültigkeit.TMasterTaxKey._AlsGelöschtMarkiert)
                {
                    var lBC = new BcGültigkeit(pKontext);
                    lBC.PrüfeRegelnLöschen(pGültigkeit);
                }

                pGültigkeit.TMasterTaxKey.Gültigkeiten.Remove(pGültigkeit);
                pKontext.Speicher.Entferne(pGültigkeit);
            }
            catch (MWSTSchlüsselException)
            {
                // Rule and database exceptions pass through unchanged. Only other exceptions are
                // wrapped as a removal error.
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        /// <summary>
        /// Löscht alle Gültigkeiten des übergebenen Mehrwertsteuerschlüssels.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pMWSTSchlüssel">Der Mehrwertsteuerschlüssel</param>
        public static void LöscheAlle(IKontext pKontext, TMasterTaxKey pMWSTSchlüssel)
        {
            // The loop always takes the first entry until the collection is empty. If the key is
            // not marked deleted, the last-validity rule can throw here for a saved final entry,
            // and validities removed before it stay removed.
            while (pMWSTSchlüssel.Gültigkeiten.Count > 0)
            {
                Lösche(pKontext, pMWSTSchlüssel.Gültigkeiten.First());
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
            TTaxKeyValidity lGültigkeit = pObjekt as TTaxKeyValidity;
            if (lGültigkeit == null)
            {
                return;
            }

            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.RECHT_ÄNDERN);
            }

            // A rate of zero is allowed. Only negative rates are rejected.
            if (lGültigkeit.DecPercentage < 0)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.WERT_UNTER_NULL);
            }

            // The count includes this validity itself, so a value above one means another validity
            // shares its start date. The comparison is exact on DateTime, including the time part.
            if (lGültigkeit.TMasterTaxKey.Gültigkeiten.Count(x => x.DtValidFrom.Equals(lGültigkeit.DtValidFrom)) > 1)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.DOPPELTES_GÜLTIG_VON);
            }
        }

        /// <summary>
        /// Callback: Dies ist der erste Schritt der Regelprüfung bevor ein Datensatz gelöscht wird.
        /// </summary>
        /// <param name="pObjekt">Der Datensatz der gelöscht werden soll.</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TTaxKeyValidity lGültigkeit = pObjekt as TTaxKeyValidity;
            if (lGültigkeit == null)
            {
                return;
            }

            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.RECHT_LÖSCHEN);
            }

            // Ist der Datensatz noch nicht in der Datenbank?
            if (mKontext.Speicher.IstNeu(lGültigkeit))
            {
                // A validity that is not yet saved may be removed even if it is the last one.
                return;
            }

            // A saved key must keep at least one validity while it is not marked deleted.
            if (IstLetzteGültigkeit(lGültigkeit.TMasterTaxKey))
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.KANN_NICHT_ALS_GELÖSCHT_MARKIERT_WERDEN_LETZTE);
            }
        }

        /// <summary>
        /// DefaultComparer zum Gültigkeiten sortieren
        /// </summary>
        public class DefaultComparer : IComparer<TTaxKeyValidity>
        {
            /// <summary>
            /// Das Sortierkriterium ist das Gültigkeitsdatum
            /// </summary>
            /// <param name="x">Erste Gültigkeit</param>
            /// <param name="y">Zweite Gültigkeit</param>
            /// <returns>Compare-Ergebnis</returns>
            public int Compare(TTaxKeyValidity x, TTaxKeyValidity y)
            {
                // Validities are ordered by start date, earliest first.
                return x.DtValidFrom.CompareTo(y.DtValidFrom);
            }
        }
    }
}
