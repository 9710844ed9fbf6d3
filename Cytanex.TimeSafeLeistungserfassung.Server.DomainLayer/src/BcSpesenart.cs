using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using Konten = Cytanex.TimeSafeLeistungserfassung.Daten.Kontotyp.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschäftslogik für Spesenarten
    /// </summary>
    public class BcSpesenart : IBcKomponente
    {
        private IKontext mKontext;

        /// <summary>
        /// Erzeugt eine Instanz der Geschäftslogik für unsere Spesenarten
        /// </summary>
        public BcSpesenart(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        #region "class methods"

        /// <summary>
        /// Liefert die Anzahl Spesenarten welche die angegebenen Kriterien erfüllen
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext</param>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>Die Anzahl Spesenarten</returns>
        /// <remarks>Mittels der Filterkriterien wird eine Filterung auf den eingelesenen Datensätzen vorgenommen!</remarks>
        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // The cast requires the store to be a SpeicherEF6x. Any other store raises
                // InvalidCastException, which is then reported as a failed read like any query
                // error.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.LiefereAnzahlSpesenarten(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert ein Spesenart-Objekt für die Spesenart mit der angegebenen ID
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pID">Spesenart-ID</param>
        /// <returns>Spesenart-Objekt</returns>
        public static TMasterExpense Liefere(IKontext pKontext, int pID)
        {
            TMasterExpense lSpesenart;

            lSpesenart = pKontext.Speicher.Liefere<TMasterExpense>(pID);
            // Refreshes the loaded object from the database, so a copy already held by the context
            // does not return stale values.
            pKontext.Speicher.Aktualisiere(lSpesenart);

            return lSpesenart;
        }

        /// <summary>
        /// Liefert alle Spesenarten für den angegebenen Status
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>Liste von Spesenart-Objekten</returns>
        public static List<TMasterExpense> Liefere(IKontext pKontext, Konstanten.StammdatenStatus pStatus, TMasterExpense pInklusiveSpesenart)
        {
            // The filter starts empty, so the status is the only criterion.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Statusfilter, (int)pStatus);

            List<TMasterExpense> lListe = Liefere(pKontext, lFilterkriterien);

            // Lets a caller keep a type that the status filter would drop, for example one still
            // assigned to a record being edited. Contains uses the entity's equality, and the
            // extra item goes at the end, so callers that need order must sort afterwards.
            if (pInklusiveSpesenart != null && !lListe.Contains(pInklusiveSpesenart))
            {
                lListe.Add(pInklusiveSpesenart);
            }

            return lListe;
        }

        /// <summary>
        /// Liefert alle Spesenarten
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>Liste von Spesenart-Objekten</returns>
        public static List<TMasterExpense> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert alle Spesenarten für welche die Filterkriterien zutreffen
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>Liste von Spesenart-Objekten</returns>
        public static List<TMasterExpense> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheSpesenarten(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Sortiert die angegebene Spesenartenliste mit dem Default-Sortierer
        /// </summary>
        /// <param name="pSpesenarten">Liste mit Spesenart-Objekten</param>
        public static List<TMasterExpense> Sortiere(List<TMasterExpense> pSpesenarten)
        {
            // Sorts the passed list in place and returns the same instance, not a copy.
            return Sortiere(pSpesenarten, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die angegebene Spesenartenliste mit dem angegebenen Comparer
        /// </summary>
        /// <param name="pSpesenarten">Liste mit Spesenart-Objekten</param>
        /// <param name="pComparer">Comparer für die Sortierung</param>
        public static List<TMasterExpense> Sortiere(List<TMasterExpense> pSpesenarten, IComparer<TMasterExpense> pComparer)
        {
            // A null comparer falls back to sorting by designation instead of failing.
            if (pComparer == null) 
            {
                pSpesenarten.Sort(new DefaultComparer());
            } else
            {
                pSpesenarten.Sort(pComparer);
            }

            return pSpesenarten;
        }

        /// <summary>
        /// Erzeugt ein Spesenart-Objekt
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>Neues Spesenart-Objekt</returns>
        /// <remarks>Das neue Objekt wird auch zur der Spesenarten-Liste im Kontext hinzugefügt!</remarks>
        public static TMasterExpense Erzeuge(IKontext pKontext)
        {
            try
            {
                TMasterExpense lSpesenart;

                // The new object is already registered in the store, so it is persisted on the
                // next save unless it is removed again.
                lSpesenart = pKontext.Speicher.FügeHinzu<TMasterExpense>();
                lSpesenart.BActive = true;
                lSpesenart.BUseForInternAccounting = true;
                // Null costs mean no cost has been entered, which is not the same as a cost of
                // zero.
                lSpesenart.DecExternallyCosts = null;
                lSpesenart.DecInternallyCosts = null;
                lSpesenart.TMasterCurrency = pKontext.SystemEinstellungen.Stammwährung;
                lSpesenart.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                lSpesenart.TMasterAccount2 = null;

                // The first account of the annual income statement type becomes the default
                // revenue account. If there is none, the account stays null and
                // PrüfeRegelnSpeichern rejects the save until one is set.
                var lKonten = Geschäftslogik.BcKonto.Liefere(pKontext, Konten.Ertrag, true);
                if (lKonten.Count > 0)
                {
                    lSpesenart.TMasterAccount = lKonten[0];
                }
                else
                {
                    lSpesenart.TMasterAccount = null;
                }
                

                return lSpesenart;
            }
            catch (Exception ex)
            {
                // Any failure while creating or applying defaults surfaces as a write failure.
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        /// <summary>
        /// Aktualisiert das angegebene Spesenart-Objekt
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pSpesenart">Spesenart-Objekt</param>
        public static void Aktualisiere(IKontext pKontext, TMasterExpense pSpesenart)
        {
            // A null type is a no-op, so Lösche and PrüfeRegelnLöschen can pass it through; a new,
            // unsaved type has nothing in the database to refresh.
            if (pSpesenart == null || pKontext.Speicher.IstNeu(pSpesenart))
            {
                return;
            }

            // The object is refreshed first, then its entry collection is reloaded, then each
            // entry is refreshed, so the checks that follow see current database state.
            pKontext.Speicher.Aktualisiere(pSpesenart);
            pKontext.Speicher.Aktualisiere(pSpesenart, x => x.Speseneinträge);
            pKontext.Speicher.Aktualisiere(pSpesenart.Speseneinträge);

            foreach (var x in pSpesenart.Speseneinträge)
            {
                pKontext.Speicher.Aktualisiere(x);
            }
        }

        /// <summary>
        /// Löscht das angegebene Spesenart-Objekt aus der Datenbank
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pSpesenart">Spesenart-Objekt</param>
        public static void Lösche(IKontext pKontext, TMasterExpense pSpesenart)
        {
            try
            {
                // Refreshes before the rules run, so the reference check and the removal work on
                // current data.
                Aktualisiere(pKontext, pSpesenart);

                var lBcSpesenart = new BcSpesenart(pKontext);
                lBcSpesenart.PrüfeRegelnLöschen(pSpesenart);

                pKontext.Speicher.Entferne(pSpesenart);
            }
            catch (SpesenartException)
            {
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
        /// Ändert das Ertragskonto einer Spesenart
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pSpesenart">Die Spesenart</param>
        public static void ÄndereErtragskonto(IKontext pKontext, TMasterExpense pSpesenart)
        {
            // Reloads the entries first, so entries added since loading are updated too.
            pKontext.Speicher.Aktualisiere(pSpesenart.Speseneinträge);

            foreach (TExpenseService x in pSpesenart.Speseneinträge)
            {
                // Only entries on an invoice that already has a document number keep their
                // account. Entries with no invoice, or on an invoice without a number yet, take
                // the type's new revenue account.
                if (x.TInvoice != null && x.TInvoice.LDocumentNo != null) continue;

                x.TMasterAccount = pSpesenart.TMasterAccount;
                // Marks the change as system-made and caused by another object, so save handling
                // can tell it apart from a user edit of the entry.
                x._ÄnderungDurchSystemVerursacht = true;
                x._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Ändert den MwSt-Schlüssel einer Spesenart
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pSpesenart">Die Spesenart</param>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TMasterExpense pSpesenart)
        {
            pKontext.Speicher.Aktualisiere(pSpesenart.Speseneinträge);

            foreach (TExpenseService x in pSpesenart.Speseneinträge)
            {
                // Any linked invoice skips the entry, even one without a document number, so tax
                // key changes reach fewer entries than account changes.
                if (x.TInvoice != null) continue;

                x.TMasterTaxKey = pSpesenart.TMasterTaxKey;
                // Only the system flag is set here, not the other-object flag.
                x._ÄnderungDurchSystemVerursacht = true;
            }
        }

        #endregion

        #region "Implementation von IBcKomponente"

        /// <summary>
        /// Eventhandler: wird aufgerufen wenn das angegebene Objekt gespeichert wird
        /// </summary>
        /// <param name="pObjekt">Das zu speichernde Objekt</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Prüft die vor dem Speichern gültigen Objekt-Regeln für das angegebene Objekt
        /// </summary>
        /// <param name="pObjekt">Das Objekt, auf welches die Regeln angewendet werden</param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TMasterExpense lSpesenart = pObjekt as TMasterExpense;

            // Objects of other types are ignored, so this component can be called with any saved
            // object.
            if (lSpesenart == null)
            {
                return;
            }

            // Null, empty and whitespace-only designations are all rejected.
            if (string.IsNullOrWhiteSpace(lSpesenart.StrDesignation))
            {
                throw new SpesenartException(SpesenartException.ExDetail.BezeichnungFehlt);
            }
            if (lSpesenart.TMasterAccount == null)
            {
                throw new SpesenartException(SpesenartException.ExDetail.ErtragskontoFehlt);
            }
            if (lSpesenart.TMasterCurrency == null)
            {
                throw new SpesenartException(SpesenartException.ExDetail.StammwährungFehlt);
            }
        }

        /// <summary>
        /// Prüft die vor dem Löschen gültigen Objekt-Regeln für das angegebene Objekt
        /// </summary>
        /// <param name="pObjekt">Das Objekt, auf welches die Regeln angewendet werden</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TMasterExpense lSpesenart = pObjekt as TMasterExpense;

            if (lSpesenart == null)
            {
                return;
            }

            // The permission check runs before any database access, so users without rights fail
            // fast.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new SpesenartException(SpesenartException.ExDetail.KeineBerechtigung);
            }

            Aktualisiere(mKontext, lSpesenart);

            // Die Spesenart darf nicht referenziert sein...
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            lKriterien.FügeHinzu(FilterkriteriumArt.Spesenart, lSpesenart.ID);
            // Any entry of this type blocks deletion, whether invoiced or not.
            if (BcSpeseneintrag.LiefereAnzahl(mKontext, lKriterien) > 0)
            {
                throw new SpesenartException(SpesenartException.ExDetail.SpesenartHatSpeseneinträge);
            }
        }

        #endregion

        /// <summary>
        /// Default-Sortierer für Spesenart-Objekte: Sortierung aufgrund der Bezeichnung
        /// </summary>
        public class DefaultComparer : System.Collections.Generic.IComparer<TMasterExpense>
        {
            public int Compare(TMasterExpense x, TMasterExpense y)
            {
                // The comparison is culture-sensitive. A null item or a null designation on the
                // left side throws NullReferenceException.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }
    }
}
