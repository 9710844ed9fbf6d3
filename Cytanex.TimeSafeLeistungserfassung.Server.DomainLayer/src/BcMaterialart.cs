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
    /// Geschäftslogik für Materialarten
    /// </summary>
    public class BcMaterialart : IBcKomponente
    {
        private IKontext mKontext;

        /// <summary>
        /// Erzeugt eine Instanz der Geschäftslogik für unsere Materialarten
        /// </summary>
        public BcMaterialart(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        #region "class methods"

        /// <summary>
        /// Liefert die Anzahl Materialarten welche die angegebenen Kriterien erfüllen
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext</param>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>Die Anzahl Materialarten</returns>
        /// <remarks>Mittels der Filterkriterien wird eine Filterung auf den eingelesenen Datensätzen vorgenommen!</remarks>
        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // The cast requires the store to be a SpeicherEF6x. Any other store raises
                // InvalidCastException, which is reported as a failed read.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.LiefereAnzahlMaterialarten(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert ein Materialart-Objekt für die Materialart mit der angegebenen ID
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pID">Materialart-ID</param>
        /// <returns>Materialart-Objekt</returns>
        public static TMasterMaterial Liefere(IKontext pKontext, int pID)
        {
            TMasterMaterial lMaterialart;

            lMaterialart = pKontext.Speicher.Liefere<TMasterMaterial>(pID);
            // Refreshes the loaded object from the database, so a copy already held by the context
            // does not return stale values.
            pKontext.Speicher.Aktualisiere(lMaterialart);

            return lMaterialart;
        }

        /// <summary>
        /// Liefert alle Materialarten für den angegebenen Status
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>Liste von Materialart-Objekten</returns>
        public static List<TMasterMaterial> Liefere(IKontext pKontext, Konstanten.StammdatenStatus pStatus, TMasterMaterial pInklusiveMaterialart)
        {
            // The filter starts empty, so the status is the only criterion.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Statusfilter, (int)pStatus);

            List<TMasterMaterial> lListe = Liefere(pKontext, lFilterkriterien);

            // Keeps a type that the status filter would drop, such as one still assigned to an
            // edited record. Contains uses the entity's equality, and the extra item is appended
            // unsorted at the end.
            if (pInklusiveMaterialart != null && !lListe.Contains(pInklusiveMaterialart))
            {
                lListe.Add(pInklusiveMaterialart);
            }

            return lListe;
        }

        /// <summary>
        /// Liefert alle Materialarten
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>Liste von Materialart-Objekten</returns>
        public static List<TMasterMaterial> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert alle Materialarten für welche die Filterkriterien zutreffen
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>Liste von Materialart-Objekten</returns>
        public static List<TMasterMaterial> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheMaterialarten(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Sortiert die angegebene Materialartenliste mit dem Default-Sortierer
        /// </summary>
        /// <param name="pMaterialarten">Liste mit Materialart-Objekten</param>
        public static List<TMasterMaterial> Sortiere(List<TMasterMaterial> pMaterialarten)
        {
            // Sorts the passed list in place and returns the same instance.
            return Sortiere(pMaterialarten, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die angegebene Materialartenliste mit dem angegebenen Comparer
        /// </summary>
        /// <param name="pMaterialarten">Liste mit Materialart-Objekten</param>
        /// <param name="pComparer">Comparer für die Sortierung</param>
        public static List<TMasterMaterial> Sortiere(List<TMasterMaterial> pMaterialarten, IComparer<TMasterMaterial> pComparer)
        {
            // A null comparer falls back to sorting by designation.
            if (pComparer == null)
            {
                pMaterialarten.Sort(new DefaultComparer());
            }
            else
            {
                pMaterialarten.Sort(pComparer);
            }

            return pMaterialarten;
        }

        /// <summary>
        /// Erzeugt ein Materialart-Objekt
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>Neues Materialart-Objekt</returns>
        /// <remarks>Das neue Objekt wird auch zur der Materialarten-Liste im Kontext hinzugefügt!</remarks>
        public static TMasterMaterial Erzeuge(IKontext pKontext)
        {
            try
            {
                TMasterMaterial lMaterialart;

                // The new object is already registered in the store, so the next save persists it
                // unless it is removed.
                lMaterialart = pKontext.Speicher.FügeHinzu<TMasterMaterial>();
                lMaterialart.BActive = true;
                // Null costs mean no cost has been entered, not a cost of zero.
                lMaterialart.DecExternallyCosts = null;
                lMaterialart.DecInternallyCosts = null;
                lMaterialart.TMasterCurrency = pKontext.SystemEinstellungen.Stammwährung;
                lMaterialart.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;

                // Takes the first account of the annual income statement type as the default
                // revenue account. If none exists, the account stays null and saving fails with
                // ErtragskontoFehlt until one is set.
                var lKonten = Geschäftslogik.BcKonto.Liefere(pKontext, Konten.Ertrag, true);
                if (lKonten.Count > 0)
                {
                    lMaterialart.TMasterAccount = lKonten[0];
                }
                else
                {
                    lMaterialart.TMasterAccount = null;
                }
                

                return lMaterialart;
            }
            catch (Exception ex)
            {
                // Any failure during creation or defaulting is reported as a write failure.
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        /// <summary>
        /// Aktualisiert das angegebene Materialart-Objekt
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pMaterialart">Materialart-Objekt</param>
        public static void Aktualisiere(IKontext pKontext, TMasterMaterial pMaterialart)
        {
            // A null type is a no-op, so Lösche and PrüfeRegelnLöschen may pass it through; a new,
            // unsaved type has nothing in the database to refresh.
            if (pMaterialart == null || pKontext.Speicher.IstNeu(pMaterialart))
            {
                return;
            }

            // The object is refreshed, then its entry collection is reloaded, then each entry is
            // refreshed, so later checks work on current database state.
            pKontext.Speicher.Aktualisiere(pMaterialart);
            pKontext.Speicher.Aktualisiere(pMaterialart, x => x.Materialeinträge);
            pKontext.Speicher.Aktualisiere(pMaterialart.Materialeinträge);
            
            foreach (var x in pMaterialart.Materialeinträge)
            {
                pKontext.Speicher.Aktualisiere(x);
            }
        }

        /// <summary>
        /// Löscht das angegebene Materialart-Objekt aus der Datenbank
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pMaterialart">Materialart-Objekt</param>
        public static void Lösche(IKontext pKontext, TMasterMaterial pMaterialart)
        {
            try
            {
                // Refreshes before the rules run, so the reference check and the removal see
                // current data.
                Aktualisiere(pKontext, pMaterialart);

                var lBcMaterialart = new BcMaterialart(pKontext);
                lBcMaterialart.PrüfeRegelnLöschen(pMaterialart);

                pKontext.Speicher.Entferne(pMaterialart);
            }
            catch (MaterialartException)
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
        /// Ändert das Ertragskonto einer Materialart
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pMaterialart">Die Materialart</param>
        public static void ÄndereErtragskonto(IKontext pKontext, TMasterMaterial pMaterialart)
        {
            // Reloads the entries, so entries created since loading are included.
            pKontext.Speicher.Aktualisiere(pMaterialart.Materialeinträge);

            foreach (var x in pMaterialart.Materialeinträge)
            {
                // Entries on an invoice that already has a document number keep their account.
                // Entries with no invoice, or on an invoice still without a number, get the new
                // revenue account.
                if (x.TInvoice != null && x.TInvoice.LDocumentNo != null) continue;

                x.TMasterAccount = pMaterialart.TMasterAccount;
                // Marks the change as system-made and caused by another object, so save handling
                // can tell it apart from a user edit.
                x._ÄnderungDurchSystemVerursacht = true;
                x._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Ändert den MwSt-Schlüssel einer Materialart
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pMaterialart">Die Materialart</param>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TMasterMaterial pMaterialart)
        {
            pKontext.Speicher.Aktualisiere(pMaterialart.Materialeinträge);

            foreach (var x in pMaterialart.Materialeinträge)
            {
                // Any linked invoice skips the entry, numbered or not, so tax key changes reach
                // fewer entries than account changes.
                if (x.TInvoice != null) continue;

                x.TMasterTaxKey = pMaterialart.TMasterTaxKey;
                x._ÄnderungDurchSystemVerursacht = true;
                x._ÄnderungDurchAnderesObjektVerursacht = true;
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
            TMasterMaterial lMaterialart = pObjekt as TMasterMaterial;

            // Objects of other types are ignored, so the component can be called with any saved
            // object.
            if (lMaterialart == null)
            {
                return;
            }

            // Only null or empty designations are rejected here. A whitespace-only designation
            // passes.
            if (string.IsNullOrEmpty(lMaterialart.StrDesignation))
            {
                throw new MaterialartException(MaterialartException.ExDetail.BezeichnungFehlt);
            }
            if (lMaterialart.TMasterAccount == null)
            {
                throw new MaterialartException(MaterialartException.ExDetail.ErtragskontoFehlt);
            }
            if (lMaterialart.TMasterCurrency == null)
            {
                throw new MaterialartException(MaterialartException.ExDetail.StammwährungFehlt);
            }
        }

        /// <summary>
        /// Prüft die vor dem Löschen gültigen Objekt-Regeln für das angegebene Objekt
        /// </summary>
        /// <param name="pObjekt">Das Objekt, auf welches die Regeln angewendet werden</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TMasterMaterial lMaterialart = pObjekt as TMasterMaterial;

            if (lMaterialart == null)
            {
                return;
            }

            // The permission check runs before any database access.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new MaterialartException(MaterialartException.ExDetail.KeineBerechtigung);
            }

            // Refreshes so the reference count below reflects the current database.
            Aktualisiere(mKontext, lMaterialart);

            // Die Materialart darf nicht referenziert sein...
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            lKriterien.FügeHinzu(FilterkriteriumArt.Materialart, lMaterialart.ID);
            // Any material entry of this type, invoiced or not, blocks deletion.
            if (BcMaterialeintrag.LiefereAnzahl(mKontext, lKriterien) > 0)
            {
                throw new MaterialartException(MaterialartException.ExDetail.MaterialartHatMaterialeinträge);
            }
        }

        #endregion

        /// <summary>
        /// Default-Sortierer für Materialart-Objekte: Sortierung aufgrund der Bezeichnung
        /// </summary>
        public class DefaultComparer : System.Collections.Generic.IComparer<TMasterMaterial>
        {
            public int Compare(TMasterMaterial x, TMasterMaterial y)
            {
                // The comparison is culture-sensitive. A null item or a null designation on the
                // left side throws NullReferenceException.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }
    }
}
