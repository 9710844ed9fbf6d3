/*
 * Reads, sorts, adds and removes an employee's favourites, each linking the employee to an
 * activity with a sort position in which 1 is the top. Reads go through the store's search queries
 * with filter criteria, and any failure there is rethrown as a DatenbankException read error.
 * FügeHinzu and Lösche shift the positions of the employee's other favourites so the order stays
 * consistent. FügeHinzu either moves an existing favourite for the activity to position 1 or calls
 * Erzeuge to create one there. The instance members for the component and access-controller
 * interfaces perform no checks and grant every permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik {
    public class BcFavorit : IBcKomponente, IZugriffsController {
        private IKontext mKontext;

        public BcFavorit(IKontext pKontext) {
            mKontext = pKontext;
        }

        public static List<TFavorite> Liefere(IKontext pKontext) {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefere eine Liste von Favoriten anhand der Filterkriterien 
        /// </summary>
        public static List<TFavorite> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien) {
            try {
                // The store is cast with "as" to SpeicherEF6x; if it is another type, the
                // resulting NullReferenceException is also wrapped as a read error.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheFavoriten(pFilterkriterien);
            } catch (Exception ex) {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLesen, ex);
            }
        }

        /// <summary>
        /// Liefere eine Favoritenliste des Mitarbeiters
        /// </summary>
        /// <param name="pNurAktiveTätigkeiten">Falls true, werden nur nicht-gesperrte Tätigkeiten in die Liste eingefügt </param>
        public static List<TFavorite> Liefere(IKontext pKontext, IBenutzer pBenutzer, bool pNurAktiveTätigkeiten) {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pBenutzer.ID);
            lFilter.FügeHinzu(FilterkriteriumArt.NurAktiveFavoriten, pNurAktiveTätigkeiten);

            return Liefere(pKontext, lFilter);
        }

        /// <summary>
        /// Sortiert die Favoriten.
        /// </summary>
        public static List<TFavorite> Sortiere(List<TFavorite> pFavoriten) {
            return Sortiere(pFavoriten, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die Favoriten.
        /// </summary>
        /// <param name="pComparer">Wenn der Parameter null ist, wird der Default-Comperator verwendet.</param>
        public static List<TFavorite> Sortiere(List<TFavorite> pFavoriten, IComparer<TFavorite> pComparer) {
            IComparer<TFavorite> lComparer;
            // A null comparer falls back to the same ordering as the one-argument overload.
            if (pComparer == null) lComparer = new DefaultComparer();
            else lComparer = pComparer;

            // List.Sort works in place, so the caller's list is reordered and that same instance
            // is returned.
            pFavoriten.Sort(lComparer);

            return pFavoriten;
        }

        public class DefaultComparer : IComparer<TFavorite> {
            #region IComparer Members

            public Int32 Compare(TFavorite x, TFavorite y) {
                // Sort position decides first and designation only breaks ties. For example,
                // positions 1 and 3 give a negative result, while two favourites at position 2 are
                // ordered by their designation strings.
                int lCompareResult = x.LSortOrder.CompareTo(y.LSortOrder);
                if (lCompareResult == 0)
                    return x.StrDesignation.CompareTo(y.StrDesignation);
                else
                    return lCompareResult;
            }
            #endregion
        }

        /// <summary>
        /// Fügt den Favoriten hinzu.
        /// </summary>
        public static TFavorite FügeHinzu(IKontext pKontext, TEmployee pMitarbeiter, TActivity pTätigkeit) {
            TFavorite lNewFavorite = null;

            int lSortOrder;

            // An activity already in the employee's favourites is found through Equals, so it is
            // moved to the top instead of being added twice.
            IEnumerable<TFavorite> existingFavorites = from x in pMitarbeiter.Favoriten where x.TActivity.Equals(pTätigkeit) select x;

            // For an existing favourite its current position is the threshold. Otherwise
            // Int32.MaxValue is used, so every favourite with a lower position moves down one
            // place.
            if (existingFavorites.Count() > 0) {
                lNewFavorite = existingFavorites.First();
                lSortOrder = lNewFavorite.LSortOrder;
            } else
                lSortOrder = Int32.MaxValue;

            // Example: positions 1, 2, 3 with the activity at 3 become 2, 3, and the existing one
            // is then set to 1. For a new activity, 1, 2, 3 become 2, 3, 4.
            foreach (TFavorite lFavorite in pMitarbeiter.Favoriten) {
                if (lFavorite.LSortOrder < lSortOrder)
                    lFavorite.LSortOrder++;
            }

            // The shift runs before Erzeuge, so the newly created favourite is not part of the
            // loop and keeps position 1.
            if (lNewFavorite == null)
                lNewFavorite = Erzeuge(pKontext, pMitarbeiter, pTätigkeit);
            else
                lNewFavorite.LSortOrder = 1;

            return lNewFavorite;
        }

        /// <summary>
        /// Löscht den übergebenen Favoriten.
        /// </summary>
        public static void Lösche(IKontext pKontext, TFavorite pFavorit) {
            try {
                // A null favourite is ignored without an error.
                if (pFavorit == null) return;

                // alle Elemente, welche weiter unten in der Liste sind
                // rücken um einen Platz auf
                foreach (TFavorite lFavorite in pFavorit.TEmployee.Favoriten) {
                    // Example: with positions 1 to 4, deleting position 2 turns 3 and 4 into 2 and
                    // 3.
                    if (lFavorite.LSortOrder > pFavorit.LSortOrder) {
                        lFavorite.LSortOrder--;
                    }
                }

                // The favourite is removed from the employee's collection and from the store.
                pFavorit.TEmployee.Favoriten.Remove(pFavorit);

                pKontext.Speicher.Entferne(pFavorit);
            } catch (MitarbeiterException) {
                throw;
            } catch (Exception ex) {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLöschen, ex);
            }
        }

        public static TFavorite Erzeuge(IKontext pKontext, TEmployee pMitarbeiter, TActivity pTätigkeit) {
            try {
                var lFavoriten = pKontext.Speicher.FügeHinzu<TFavorite>();
                // Setze Vorbelegung ein
                lFavoriten.LSortOrder = 1;
                lFavoriten.TEmployee = pMitarbeiter;
                lFavoriten.TActivity = pTätigkeit;
                // The designation is the project designation, the structure separator and the
                // structure designation with groups, followed by the customer name in parentheses.
                string lBezeichnung = pTätigkeit.TProject().StrDesignation + TStructure.Trennzeichen + pTätigkeit.Struktur().BezeichnungMitGruppen
                    + " (" + pTätigkeit.TProject().Kunde.KundenName + ")";
                lFavoriten.StrDesignation = lBezeichnung;

                // Erzeuge does not shift other favourites itself; FügeHinzu does that before
                // calling it.
                pMitarbeiter.Favoriten.Add(lFavoriten);

                return lFavoriten;
            } catch (Exception ex) {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimErzeugen, ex);
            }
        }

        #region IBcKomponente Members

        /// <summary>
        /// No action is taken when an object is saved.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt) {
        }

        #endregion

        #region IZugriffsController Members

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt) {
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt) {
        }

        public bool Neu {
            get {
                return true;
            }
        }

        public bool Ändern {
            get {
                return true;
            }
        }

        /// <summary>
        /// The save permission follows the change permission.
        /// </summary>
        public bool Speichern {
            get {
                return Ändern;
            }
        }

        public bool Löschen {
            get {
                return true;
            }
        }

        public bool Lesen {
            get {
                return true;
            }
        }

        #endregion
    }
}
