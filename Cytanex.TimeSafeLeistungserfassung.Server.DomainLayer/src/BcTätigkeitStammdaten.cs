/*
 * Loads, creates, sorts, deletes and validates master activities (TMasterActivity), and passes
 * changes to their master fields on to the linked concrete activities and time entries. The static
 * Liefere overloads all end in the filter-criteria version, which runs a search query on the EF6
 * store and wraps any failure in a DatenbankException. The instance methods are save and delete
 * hooks that read the store, the logged-in user and the system settings from the context given to
 * the constructor. When a saved master activity's sort index or designation has changed, the
 * change is copied to concrete activities that still carry the original value. Lösche refreshes
 * the entity and its references, applies the delete rules and then removes it.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;





namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcTätigkeitStammdaten :
        IBcKomponente
    {
        /// <summary>
        /// Context from the constructor; the instance hooks use it for store access, user rights
        /// and system settings.
        /// </summary>
        private IKontext mKontext;





        public BcTätigkeitStammdaten(
                IKontext pKontext)
        {
            mKontext = pKontext;
        }






        /// <summary>
        /// Fetches the master activity by ID from the store and refreshes it through the store
        /// before returning it.
        /// </summary>
        public static TMasterActivity Liefere(
                IKontext pKontext,
                int pID)
        {
            var tätigkeit = pKontext.Speicher.Liefere<TMasterActivity>(pID);

            //Alle Tätigkeiten gelten als ungeändert
            pKontext.Speicher.Aktualisiere(tätigkeit);

            return tätigkeit;
        }



        /// <summary>
        /// An empty criteria list applies no filter, so every master activity the search query
        /// yields is returned.
        /// </summary>
        public static List<TMasterActivity> Liefere(
                IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }



        /// <summary>
        /// The status enum is added as its integer value under the TätigkeitStatus criterion.
        /// </summary>
        public static List<TMasterActivity> Liefere(
                IKontext pKontext,
                StammdatenStatus pStatus)
        {
            var filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.TätigkeitStatus, (int)pStatus);
            return Liefere(pKontext, filterkriterien);
        }



        public static List<TMasterActivity> Liefere(
                IKontext pKontext,
                Filterkriterien pFilterkriterien)
        {
            try
            {
                // The store is cast with `as`, so a store that is not a SpeicherEF6x gives null
                // here. The resulting exception, like any query error, is wrapped as
                // FehlerBeimLiefern by the catch below.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheStammtätigkeiten(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(
                    DatenbankException.ExDetail.FehlerBeimLiefern,
                    ex);
            }
        }



        public static List<TMasterActivity> Sortiere(
                List<TMasterActivity> pTätigkeiten)
        {
            return Sortiere(pTätigkeiten, new DefaultComparer());
        }



        /// <summary>
        /// Sorts the given list in place and returns the same instance, so the caller's list is
        /// reordered too. A null comparer falls back to DefaultComparer, which orders by
        /// designation.
        /// </summary>
        public static List<TMasterActivity> Sortiere(
                List<TMasterActivity> pTätigkeiten,
                IComparer<TMasterActivity> pComparer)
        {
            var comparer = pComparer == null ?
                new DefaultComparer() :
                pComparer;
            pTätigkeiten.Sort(comparer);
            return pTätigkeiten;
        }





        /// <summary>
        /// Save hook. It does nothing for objects that are not master activities or that are new,
        /// since a new object has no original values to compare against.
        /// </summary>
        public void ObjektWirdGespeichert(
                IDatenObjekt pObjekt)
        {
            var stammtätigkeit = pObjekt as TMasterActivity;
            if (stammtätigkeit == null) return;



            if (!mKontext.Speicher.IstNeu(pObjekt))
            {
                //Sortier-Index aktualisieren?
                if (mKontext.Speicher.WurdeGeändert(
                    stammtätigkeit,
                    MembersOf<TMasterActivity>.GetName((x => x.LSortIndex))))
                {
                    // This must run before ÄndereBezeichnung. ÄndereSortierIndex matches child
                    // activities against the original designation, and once their designation has
                    // been renamed they would no longer match, so the sort index would not be
                    // copied.
                    ÄndereSortierIndex(
                            mKontext,
                            stammtätigkeit);
                }

                //Bezeichnung aktualisieren?
                if (mKontext.Speicher.WurdeGeändert(
                    stammtätigkeit,
                    MembersOf<TMasterActivity>.GetName((x => x.StrDesignation))))
                {
                    ÄndereBezeichnung(
                            mKontext,
                            stammtätigkeit);
                }
            }
        }





        /// <summary>
        /// Save validation. Unchanged objects of any type are skipped before the type check. The
        /// checks run in order (edit rights, designation, account, currency, sort index range), and
        /// the first one that fails throws.
        /// </summary>
        public void PrüfeRegelnSpeichern(
                IDatenObjekt pObjekt)
        { 
            if (!mKontext.Speicher.WurdeGeändert(pObjekt))
            {
                return;
            }



            var stammtätigkeit = pObjekt as TMasterActivity;
            if (stammtätigkeit == null) return;


            //Darf der angemeldete Benutzer die Tätigkeit ändern?
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.KeineRechteGeändert);
            }



            //Wurde die Bezeichnung noch nicht erfasst?
            if (String.IsNullOrWhiteSpace(stammtätigkeit.StrDesignation))
            {
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.BezeichnungFehlt);
            }



            //Wurde das Erfolgskonto noch nicht erfasst?
            if (stammtätigkeit.TMasterAccount == null)
            {
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.ErfolgskontoFehlt);
            }



            //Wurde die Währung noch nicht erfasst?
            if (stammtätigkeit.TMasterCurrency == null)
            {
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.WährungFehlt);
            }



            //SortierIndex muss im gültigen Wertebereich liegen?
            if (
                    stammtätigkeit.LSortIndex > 99999999 ||
                    stammtätigkeit.LSortIndex < 0)
            {
                // Both bounds are inclusive. 0 and 99999999 pass, while -1 or 100000000 end up
                // here with SortierindexWerteBereich.
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.SortierindexWerteBereich);
            }
        }





        /// <summary>
        /// Delete validation. It checks the delete right, refreshes the entity's references, and
        /// then blocks deletion if any concrete activity is selected by this master activity or if
        /// it is the configured holiday activity.
        /// </summary>
        public void PrüfeRegelnLöschen(
                IDatenObjekt pObjekt)
        {
            var stammtätigkeit = pObjekt as TMasterActivity;
            if (stammtätigkeit == null) return;



            //Darf der angemeldete Benutzer die Tätigkeit löschen?
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.KeineRechteGelöscht);
            }




            //Veraltete Verweise entfernen
            Aktualisiere(mKontext, stammtätigkeit);





            //Gibt es Verweise auf diese Tätigkeit?
            Filterkriterien fk = Filterkriterien.LeereListe;
            fk.FügeHinzu(
                FilterkriteriumArt.RegietätigkeitAusgewähltGemässInfoliste,
                stammtätigkeit.LMasterActivityID);

            // BcTätigkeit.Liefere returns the concrete activities that match the criterion. Any
            // match stops the deletion.
            if (BcTätigkeit.Liefere(mKontext, fk).Any())
            {
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.VerweiseExistieren);
            }


            //Ist es die Ferientätigkeit?
            if (stammtätigkeit.LMasterActivityID == mKontext.SystemEinstellungen.FerientätigkeitID)
            {
                // The holiday activity from the system settings cannot be deleted. It reuses the
                // same VerweiseExistieren detail as the reference check.
                throw new StammTätigkeitException(
                    StammTätigkeitException.ExDetail.VerweiseExistieren);
            }
        }




        /// <summary>
        /// Builds one Tarifstufe for each default function level, in the order set by
        /// BcFunktionsstufe.Sortiere, and pairs each with the given master activity. If there are
        /// no default levels, the list is empty.
        /// </summary>
        public static List<Tarifstufe> LiefereTarifstufen(
                IKontext pKontext,
                TMasterActivity pStammtätigkeit)
        {
            //Tarifstufen lesen
            var fk = Filterkriterien.LeereListe;
            fk.FügeHinzu(
                 FilterkriteriumArt.FunktionsstufeDefault,
                 true);

            var tarifstufen =
                BcFunktionsstufe.Sortiere(
                    BcFunktionsstufe.Liefere(
                        pKontext,
                        fk));



            //In Status-Klassen wickeln
            var stammtätigkeiten = new List<Tarifstufe>();
            foreach (var funktionsstufe in tarifstufen)
            {
                var stammtätigkeit = new Tarifstufe(
                    funktionsstufe,
                    pStammtätigkeit);
                stammtätigkeiten.Add(stammtätigkeit);
            }

            return stammtätigkeiten;
        }





        /// <summary>
        /// Adds a new master activity to the store, marks it active, and fills currency, tax key
        /// and account from the system settings. Because of these defaults, a fresh object can pass
        /// the account and currency checks in PrüfeRegelnSpeichern if the settings provide those
        /// values. Errors are wrapped as FehlerBeimErzeugen.
        /// </summary>
        public static TMasterActivity Erzeuge(
                IKontext pKontext)
        {
            try
            {
                var tätigkeit = pKontext.Speicher.FügeHinzu<TMasterActivity>();
                tätigkeit.BActive = true;
                tätigkeit.TMasterCurrency = pKontext.SystemEinstellungen.Stammwährung;
                tätigkeit.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                tätigkeit.TMasterAccount = pKontext.SystemEinstellungen.StandardErtragskonto;


                return tätigkeit;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(
                    DatenbankException.ExDetail.FehlerBeimErzeugen,
                    ex);
            }
        }





        /// <summary>
        /// A null argument is ignored. Otherwise it refreshes the master activity, then its
        /// Tätigkeiten navigation, then that collection, and finally each concrete activity in it.
        /// </summary>
        public static void Aktualisiere(
                IKontext pKontext,
                TMasterActivity pStammTätigkeit)
        {
            if (pStammTätigkeit == null) return;



            pKontext.Speicher.Aktualisiere(pStammTätigkeit);
            pKontext.Speicher.Aktualisiere<TMasterActivity, TActivity>(
                pStammTätigkeit,
                x => x.Tätigkeiten);


            pKontext.Speicher.Aktualisiere(pStammTätigkeit.Tätigkeiten);

            foreach (var tätigkeit in pStammTätigkeit.Tätigkeiten)
            {
                pKontext.Speicher.Aktualisiere(tätigkeit);
            }
        }





        /// <summary>
        /// Deletes after refreshing and checking the delete rules. Rule and database exceptions
        /// pass through unchanged, and any other error is wrapped as FehlerBeimLöschen.
        /// </summary>
        public static void Lösche(
                IKontext pKontext,
                TMasterActivity pStammTätigkeit)
        {
            try
            {
                //Veraltete Verweise entfernen
                Aktualisiere(pKontext, pStammTätigkeit);


                // The delete rules are instance methods that rely on mKontext, so a temporary
                // component is built around the given context.
                BcTätigkeitStammdaten bc = new BcTätigkeitStammdaten(pKontext);
                bc.PrüfeRegelnLöschen(pStammTätigkeit);

                // This is reached only when PrüfeRegelnLöschen threw nothing.
                pKontext.Speicher.Entferne(pStammTätigkeit);
            }
            catch (StammTätigkeitException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(
                    DatenbankException.ExDetail.FehlerBeimLöschen,
                    ex);
            }
        }











        #region Interne Geschäftslogik

        /// <summary>
        /// Renames each concrete activity whose structure designation equals the master's original
        /// designation, ignoring case. Example: original "Beratung", new "Consulting". A child
        /// named "beratung" becomes "Consulting", while "Beratung Extern" stays as it is.
        /// </summary>
        public static void ÄndereBezeichnung(
                IKontext pKontext,
                TMasterActivity pStammtätigkeit)
        {
            foreach (var tätigkeit in pStammtätigkeit.Tätigkeiten)
            {
                var vorherigeBezeichnung =
                    (string)pKontext.Speicher.OriginalWert(
                        pStammtätigkeit,
                        MembersOf<TMasterActivity>.GetName(x => x.StrDesignation));


                if (tätigkeit.Struktur().StrDesignation.ToLower() ==
                    vorherigeBezeichnung.ToLower())
                {
                    tätigkeit.Struktur().StrDesignation =
                        pStammtätigkeit.StrDesignation;
                }
            }
        }





        /// <summary>
        /// Copies the new sort index to children whose sort index equals the original one and whose
        /// designation equals the original designation, ignoring case. Example: original 10
        /// "Beratung", new 20. A child with 10 "beratung" gets 20, but a child with 15 keeps 15.
        /// </summary>
        public static void ÄndereSortierIndex(
                IKontext pKontext,
                TMasterActivity pStammtätigkeit)
        {
            var vorherigerSortIndex =
                (int?)pKontext.Speicher.OriginalWert(
                    pStammtätigkeit,
                    MembersOf<TMasterActivity>.GetName(x => x.LSortIndex));


            var vorherigeBezeichnung =
                (string)pKontext.Speicher.OriginalWert(
                    pStammtätigkeit,
                    MembersOf<TMasterActivity>.GetName(x => x.StrDesignation));

            foreach (var tätigkeit in pStammtätigkeit.Tätigkeiten)
            {
                if (
                    tätigkeit.Struktur().LSortIndex == vorherigerSortIndex &&
                    tätigkeit.Struktur().StrDesignation.ToLower() == vorherigeBezeichnung.ToLower())
                {
                    tätigkeit.Struktur().LSortIndex = pStammtätigkeit.LSortIndex;
                }
            }
        }





        /// <summary>
        /// Sets the master's account on every concrete activity without any condition.
        /// BcZeiteintrag then applies that account to each activity's time entries.
        /// </summary>
        public static void ÄndereErtragskonto(
                IKontext pKontext,
                TMasterActivity pStammtätigkeit)
        {
            //Neues Erfolgskonto setzen
            foreach (var tätigkeit in pStammtätigkeit.Tätigkeiten)
            {
                tätigkeit.TMasterAccount =
                    pStammtätigkeit.TMasterAccount;

                BcZeiteintrag.ÄndereErtragskonto(
                    pKontext,
                    tätigkeit);
            }
        }





        /// <summary>
        /// Like ÄndereErtragskonto, but for the tax key. Every concrete activity receives the
        /// master's key, and its time entries are updated through BcZeiteintrag.
        /// </summary>
        public static void ÄndereMWStSchlüssel(
                IKontext pKontext,
                TMasterActivity pStammtätigkeit)
        {
            //Neue Mehrwertsteuerart setzen
            foreach (var tätigkeit in pStammtätigkeit.Tätigkeiten)
            {
                tätigkeit.TMasterTaxKey =
                    pStammtätigkeit.TMasterTaxKey;


                BcZeiteintrag.ÄndereMWStSchlüssel(
                    pKontext,
                    tätigkeit);
            }
        }





        /// <summary>
        /// Updates concrete activities whose own hourly rate and structure designation still equal
        /// the master's original values. Example: original 120 "Beratung", new 130. A child at 120
        /// named "Beratung" gets 130, while a child at 150 is left alone.
        /// </summary>
        public static void ÄndereStundensatz(
                IKontext pKontext,
                TMasterActivity pStammtätigkeit,
                bool pÄndereZeiteinträge,
                DateTime? pZeiteinträgeÄndernAb)
        {
            //Änderung des Stundensatzes in den konkreten Tätigkeiten
            var vorherigerStundensatz =
                (decimal)pKontext.Speicher.OriginalWert(
                    pStammtätigkeit,
                    MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate));

            var vorherigeBezeichnung =
                (string)pKontext.Speicher.OriginalWert(
                    pStammtätigkeit,
                    MembersOf<TMasterActivity>.GetName(x => x.StrDesignation));

            foreach (var tätigkeit in pStammtätigkeit.Tätigkeiten)
            {
                if (tätigkeit.DecHourlyRate == vorherigerStundensatz &&
                    tätigkeit.Struktur().StrDesignation.ToLower() == vorherigeBezeichnung.ToLower())
                {
                    tätigkeit.DecHourlyRate = pStammtätigkeit.DecHourlyRate;


                    //Änderung des Stundensatzes in den Zeiteinträgen
                    if (pÄndereZeiteinträge)
                    {
                        // Only adjusted children pass their time entries on, from the given date,
                        // to BcTätigkeit.ÄndereStundensatz.
                        BcTätigkeit.ÄndereStundensatz(
                                pKontext,
                                tätigkeit,
                                pZeiteinträgeÄndernAb);
                    }
                }
            }
        }





        /// <summary>
        /// When the holiday activity can no longer be changed, the only candidate returned is the
        /// currently configured one. Otherwise the search query supplies the candidates, and
        /// non-database errors are wrapped as FehlerBeimLiefern.
        /// </summary>
        public static List<TMasterActivity> LieferePotentielleFerientätigkeiten(IKontext pKontext)
        {
            try
            {
                // Möglichkeit ist nicht mehr gegeben, also bei nur einer Möglichkeit FerienTätigkeit zurückgeben (das vorhandene Setting)
                if (!KannFerientätigkeitGeändertWerden(pKontext))
                {
                    return new List<TMasterActivity>() { pKontext.SystemEinstellungen.Ferientätigkeit };
                }

                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LieferePotentielleFerienTätigkeiten();
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(
                    DatenbankException.ExDetail.FehlerBeimLiefern,
                    ex);
            }
        }


        /// <summary>
        /// Returns true when no holiday activity is configured. Otherwise it returns true only when
        /// the count of time entries filtered by the current holiday activity's ID is zero.
        /// </summary>
        public static bool KannFerientätigkeitGeändertWerden(IKontext pKontext)
        {
            var aktuelleFerientätigkeit = pKontext.SystemEinstellungen.Ferientätigkeit;
            if (aktuelleFerientätigkeit == null)
            {
                return true; // Hat nichts zu verlieren, wenn es noch keine Ferientätigkeit gibt
            }

            // Gibt es Zeiteinträge? Kann nicht geändert werden.
            var fk = Filterkriterien.LeereListe;
            fk.FügeHinzu(FilterkriteriumArt.Tätigkeit, aktuelleFerientätigkeit.ID);
            var anzahlZeiteinträge = BcZeiteintrag.LiefereAnzahl(pKontext, fk);

            return anzahlZeiteinträge == 0;
        }

        #endregion









        #region DefaultComparer

        /// <summary>
        /// Orders master activities by designation using string.CompareTo, which is a
        /// culture-sensitive comparison. For example, "Analyse" sorts before "Beratung".
        /// </summary>
        public class DefaultComparer :
            IComparer<TMasterActivity>
        {
            public int Compare(
                    TMasterActivity x,
                    TMasterActivity y)
            {
                //Unterscheiden sich die Bezeichnungen?
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }

        #endregion
    }
}
