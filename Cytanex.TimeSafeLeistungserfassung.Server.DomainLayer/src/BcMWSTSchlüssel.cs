/*
 * Gives business access to tax keys (TMasterTaxKey): loading, sorting, creating and deleting them,
 * and checking the rules for saving and deleting them. Static methods take an IKontext. Lookups
 * that go by filter criteria all end up in the single method that calls the search queries of the
 * EF6 store. The rate validities (TTaxKeyValidity) of a key find its accounting code, either for a
 * cut-off date or for an exact percentage. A deletion runs in a fixed order: refresh, rule check,
 * mark as deleted, delete the validities, then remove the key.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Instance members exist only for the IBcKomponente hooks, which need the context that is
    /// passed to the constructor; every other member is static.
    /// </summary>
    public class BcMWSTSchlüssel : IBcKomponente
    {
        /// <summary>
        /// Context used by the rule checks for the user's rights and by the refresh in
        /// PrüfeRegelnLöschen.
        /// </summary>
        private IKontext mKontext;

        public BcMWSTSchlüssel(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        /// <summary>
        /// Loads the key by ID and passes that same object to Speicher.Aktualisiere before
        /// returning it.
        /// </summary>
        public static TMasterTaxKey Liefere(IKontext pKontext, int pID)
        {
            TMasterTaxKey lTaxKey = pKontext.Speicher.Liefere<TMasterTaxKey>(pID);
            pKontext.Speicher.Aktualisiere(lTaxKey);
            return lTaxKey;
        }

        public static List<TMasterTaxKey> Liefere(IKontext pKontext, StammdatenStatus pStatus)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            // The status enum is added as its integer value under the IstAktiv criterion, so the
            // store filters on the active flag.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.IstAktiv, (int)pStatus);

            return Liefere(pKontext, lFilterkriterien);
        }

        /// <summary>
        /// Liefert die Mwst-Schlüsselliste für einen bestimmten Status.
        /// </summary>
        /// <param name="pInklusiveMWSTSchlüssel">Sorgt dafür, dass die Liste in jedem Fall diesen Mwst-Schlüssel hat.</param>
        public static List<TMasterTaxKey> Liefere(IKontext pKontext, StammdatenStatus pStatus, TMasterTaxKey pInklusiveMWSTSchlüssel)
        {
            // The added key goes at the end of the list and is added at most once, as far as
            // List.Contains sees it as equal; sort afterwards if order matters.
            List<TMasterTaxKey> mwStSchlüssel = Liefere(pKontext, pStatus);
            if (pInklusiveMWSTSchlüssel != null) //die Mwst. wäre sonst noch null, wenn nix selektiert war
            {
                if (!mwStSchlüssel.Contains(pInklusiveMWSTSchlüssel))
                {
                    mwStSchlüssel.Add(pInklusiveMWSTSchlüssel);
                }
            }

            return mwStSchlüssel;
        }

        /// <summary>
        /// Liefert alle MWSTSchlüssel
        /// </summary>
        public static List<TMasterTaxKey> Liefere(IKontext pKontext)
        {
            // An empty criteria list puts no restriction on the search, so every key comes back
            // regardless of status.
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Reicht an die Datenzugriffsschicht durch.
        /// </summary>
        public static List<TMasterTaxKey> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // Every filtered lookup in this class goes through this line; any failure,
                // including a store that is not SpeicherEF6x, is rethrown as a DatenbankException
                // with DatenLesen and keeps the cause as inner exception.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheMWStSchlüssel(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Returns null when the StandardMWSTSchlüssel setting is not found; otherwise the
        /// setting's LValue is used as the key ID and loaded through Liefere by ID.
        /// </summary>
        public static TMasterTaxKey LiefereStandardMWSTSchlüssel(IKontext pKontext)
        {
            TMasterTaxKey standardMwst = null;

            TSetting systemeinstellung = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.StandardMWSTSchlüssel, true);
            if (systemeinstellung != null)
            {
                standardMwst = Liefere(pKontext, systemeinstellung.LValue.Value);
            }

            return standardMwst;
        }

        public static List<TMasterTaxKey> Sortiere(List<TMasterTaxKey> pMWSTSchlüsselListe)
        {
            return Sortiere(pMWSTSchlüsselListe, null);
        }

        /// <summary>
        /// Sorts the given list in place and returns that same instance, so callers see the order
        /// changed on their own list; a null comparer falls back to DefaultComparer.
        /// </summary>
        public static List<TMasterTaxKey> Sortiere(List<TMasterTaxKey> pMWSTSchlüsselListe, IComparer<TMasterTaxKey> pComparer)
        {
            IComparer<TMasterTaxKey> lComparer = pComparer ?? new DefaultComparer();

            pMWSTSchlüsselListe.Sort(lComparer);
            return pMWSTSchlüsselListe;
        }

        public class DefaultComparer : IComparer<TMasterTaxKey>
        {
            public int Compare(TMasterTaxKey x, TMasterTaxKey y)
            {
                // Orders by designation using string.CompareTo, which compares with the current
                // culture's rules.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }

        public static string LiefereMWStFibuCode(TMasterTaxKey pMWStSchlüssel, DateTime pPerStichtag)
        {
            // Picks the validity in force on the cut-off date and returns its FibuCode, or null if
            // no key was given.
            return LiefereMWStGültigkeit(pMWStSchlüssel, pPerStichtag)?.FibuCode;
        }

        public static string LiefereMWStFibuCode(MWStDatenMitErtragskonto pErtragGruppiert)
        {
            // Uses the key and the percentage stored in the grouped revenue data, so it matches by
            // rate, not by date.
            return LiefereMWStFibuCode(pErtragGruppiert.MWSTSchlüssel, pErtragGruppiert.ProzentSatz);
        }

        /// <summary>
        /// Liefert für einen Mwst.-Schlüssel das Mwst-Fibucode, das für einen bestimmten Mwst-Prozentsatz gilt
        /// </summary>
        public static string LiefereMWStFibuCode(TMasterTaxKey pMWStSchlüssel, decimal? pMWStSatz)
        {
            // A missing key or missing rate both give null rather than an exception.
            if (pMWStSchlüssel == null)
            {
                return null;
            }

            if (!pMWStSatz.HasValue)
            {
                return null;
            }

            // The rate must match exactly under decimal equality (7.7m equals 7.70m), and
            // validities without a FibuCode are left out.
            IEnumerable<TTaxKeyValidity> gültigkeiten = pMWStSchlüssel.Gültigkeiten.Where(lGültigkeit => lGültigkeit.DecPercentage == pMWStSatz.Value && lGültigkeit.FibuCode != null);

            if (!gültigkeiten.Any())
            {
                return null;
            }

            // If several validities share the rate, the one with the latest DtValidFrom wins; with
            // start dates A before B, both at 7.7, the code of B is returned.
            TTaxKeyValidity gültigkeit = gültigkeiten.OrderBy(lGültigkeit => lGültigkeit.DtValidFrom).LastOrDefault();
            return gültigkeit?.FibuCode;
        }

        /// <summary>
        /// Expects at least one validity on the key, as the save rules require. A key with exactly
        /// one validity returns it whatever the date.
        /// </summary>
        public static TTaxKeyValidity LiefereMWStGültigkeit(TMasterTaxKey pMWStSchlüssel, DateTime pPerStichtag)
        {
            if (pMWStSchlüssel == null)
            {
                return null;
            }

            if (pMWStSchlüssel.Gültigkeiten.Count == 1)
            {
                return pMWStSchlüssel.Gültigkeiten.First();
            }

            TTaxKeyValidity gültigkeit;

            // Sorting by start date and taking the last one not after the cut-off date gives the
            // validity in force on that day.
            gültigkeit = pMWStSchlüssel.Gültigkeiten.OrderBy(lGültigkeit => lGültigkeit.DtValidFrom)
                .LastOrDefault(x => x.DtValidFrom <= pPerStichtag);

            if (gültigkeit == null)
            {
                // When the cut-off date is before every start date, the first validity in
                // collection order is returned as a fallback.
                return pMWStSchlüssel.Gültigkeiten.First();
            }
            else
            {
                return gültigkeit;
            }
        }

        /// <summary>
        /// Objects that are not tax keys pass without checks. The checks stop at the first failure,
        /// in this order: change right, non-blank designation, account, at least one validity, then
        /// each validity's own rules.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TMasterTaxKey lMwstSchlüssel = pObjekt as TMasterTaxKey;
            if (lMwstSchlüssel == null)
            {
                return;
            }

            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.KeinÄnderungsrecht);
            }

            if (String.IsNullOrWhiteSpace(lMwstSchlüssel.StrDesignation))
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.KeineBezeichnung);
            }

            if (lMwstSchlüssel.TMasterAccount == null)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.KeinKonto);
            }

            if (lMwstSchlüssel.Gültigkeiten.Count <= 0)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.KeineGültigkeit);
            }

            // Die Gültigkeiten werden mit ihrem Schlüssel gespeichert, also auch mit ihm geprüft.
            BcGültigkeit lBcGültigkeit = new BcGültigkeit(mKontext);
            foreach (TTaxKeyValidity lGültigkeit in lMwstSchlüssel.Gültigkeiten)
            {
                lBcGültigkeit.PrüfeRegelnSpeichern(lGültigkeit);
            }
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            // Objects that are not tax keys pass. The delete right is checked before any data is
            // refreshed.
            TMasterTaxKey lMwstSchlüssel = pObjekt as TMasterTaxKey;
            if (lMwstSchlüssel == null)
            {
                return;
            }
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.KeinLöschrecht);
            }
            // Refreshes the key and its validities before the usage check, so that check runs on
            // the current stored state.
            Aktualisiere(mKontext, lMwstSchlüssel);
            if (IstInVerwendung(mKontext, lMwstSchlüssel))
            {
                throw new MWSTSchlüsselException(MWSTSchlüsselException.ExDetail.Referenzen);
            }
        }

        /// <summary>
        /// Returns true as soon as one reference is found, so the checks further down are skipped;
        /// a null key counts as unused.
        /// </summary>
        public static bool IstInVerwendung(IKontext pKontext, TMasterTaxKey pMWSTSchlüssel)
        {
            if (pMWSTSchlüssel == null)
            {
                return false;
            }

            // The key set as standard tax key in the system settings counts as in use even without
            // other references.
            if (pMWSTSchlüssel.ID == pKontext.SystemEinstellungen.StandardMwStSchlüsselID)
            {
                return true;
            }

            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            // One filter on the key's ID is reused for every entity type checked below.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.MWSTSchlüsselID, pMWSTSchlüssel.ID);

            if (BcMaterialart.Liefere(pKontext, lFilterkriterien).Count > 0)
            {
                return true;
            }

            if (BcMaterialeintrag.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            if (BcTätigkeitStammdaten.Liefere(pKontext, lFilterkriterien).Count > 0)
            {
                return true;
            }

            if (BcTätigkeit.Liefere(pKontext, lFilterkriterien).Count > 0)
            {
                return true;
            }

            if (BcSpesenart.Liefere(pKontext, lFilterkriterien).Count > 0)
            {
                return true;
            }

            if (BcSpeseneintrag.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            if (BcZeiteintrag.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            if (BcHonorarauftrag.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            if (BcProjekt.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            if (BcKontakt.Liefere(pKontext, lFilterkriterien).Count > 0)
            {
                return true;
            }

            if (BcPauschale.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            if (BcAkontoeintrag.Liefere(pKontext, lFilterkriterien, 0).Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing for null. Passes the key, its Gültigkeiten navigation, the collection and
        /// then each validity to the store's Aktualisiere, in that order.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, TMasterTaxKey pMWSTSchlüssel)
        {
            if (pMWSTSchlüssel == null)
            {
                return;
            }

            pKontext.Speicher.Aktualisiere(pMWSTSchlüssel);
            pKontext.Speicher.Aktualisiere<TMasterTaxKey, TTaxKeyValidity>(pMWSTSchlüssel, x => x.Gültigkeiten);

            pKontext.Speicher.Aktualisiere(pMWSTSchlüssel.Gültigkeiten);
            foreach (TTaxKeyValidity lGültigkeit in pMWSTSchlüssel.Gültigkeiten)
            {
                pKontext.Speicher.Aktualisiere(lGültigkeit);
            }
        }

        /// <summary>
        /// The validities are deleted before the key itself is removed from the store.
        /// </summary>
        public static void Lösche(IKontext pKontext, TMasterTaxKey pMWSTSchlüssel)
        {
            try
            {
                Aktualisiere(pKontext, pMWSTSchlüssel);
                new BcMWSTSchlüssel(pKontext).PrüfeRegelnLöschen(pMWSTSchlüssel);
                // The deletion flag is set only after PrüfeRegelnLöschen has passed, so a refused
                // deletion leaves it unset.
                pMWSTSchlüssel._AlsGelöschtMarkiert = true;
                BcGültigkeit.LöscheAlle(pKontext, pMWSTSchlüssel);

                pKontext.Speicher.Entferne(pMWSTSchlüssel);
            }
            catch (MWSTSchlüsselException)
            {
                // Rule and database exceptions are passed on unchanged; any other exception is
                // wrapped as DatenbankException with DatenLöschen.
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, e);
            }
        }

        public static TMasterTaxKey Erzeuge(IKontext pKontext)
        {
            try
            {
                // The new key is created through the store and starts active.
                TMasterTaxKey neuerMwStSchlüssel = pKontext.Speicher.FügeHinzu<TMasterTaxKey>();
                neuerMwStSchlüssel.BActive = true;
                List<TMasterAccount> liste = BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Ertrag, true, null);
                // An account is set up front only when the Ertrag account query returns exactly
                // one account; with none or several, TMasterAccount stays null and the save rules
                // ask for one.
                if (liste.Count == 1)
                {
                    neuerMwStSchlüssel.TMasterAccount = liste[0];
                }
                return neuerMwStSchlüssel;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, ex);
            }
        }

        #region IBcKomponente Members

        /// <summary>
        /// Empty save hook: tax keys need no work at the moment they are saved.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        #endregion
    }
}
