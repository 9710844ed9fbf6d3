/*
 * Reads, validates, creates and deletes invoice status records (TMasterInvoiceState), with all
 * data access going through the context's Speicher. The Liefere overloads read by ID or by filter
 * criteria, and Sortiere orders lists in place, by default by StrDesignation. The IBcKomponente
 * methods check save and delete against the logged-in user's master-data rights and field rules,
 * and throw RechnungStatusException when a rule fails. Through Lösche, a status that is the system
 * default or is used by any invoice is not removed.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    using System;
    using System.Collections.Generic;

    using Daten;
    using Daten.Interfaces;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

    public class BcRechnungsStatus : IBcKomponente
    {
        private IKontext mKontext;

        public BcRechnungsStatus(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        public static TMasterInvoiceState Liefere(IKontext pKontext, int pID)
        {
            TMasterInvoiceState rec_RechnungsStatus = pKontext.Speicher.Liefere<TMasterInvoiceState>(pID);
            pKontext.Speicher.Aktualisiere(rec_RechnungsStatus);

            return rec_RechnungsStatus;
        }

        public static List<TMasterInvoiceState> Liefere(IKontext pKontext)
        {
            return BcRechnungsStatus.Liefere(pKontext, Filterkriterien.LeereListe);
        }
        /// <summary>
        /// Any exception raised while searching is rethrown as a DatenbankException with the 10102
        /// read-error detail and the original exception as inner exception.
        /// </summary>
        public static List<TMasterInvoiceState> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheRechnungsstatus(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Cytanex_TimeSafe_10102_Lesefehler, ex);
            }
        }
        public static List<TMasterInvoiceState> Sortiere(List<TMasterInvoiceState> pRechnungsStatusListe)
        {
            return Sortiere(pRechnungsStatusListe, null);
        }

        /// <summary>
        /// Sorts the given list in place and returns that same instance, not a copy. A null
        /// comparer falls back to DefaultComparer, which uses culture-sensitive string.CompareTo on
        /// StrDesignation.
        /// </summary>
        public static List<TMasterInvoiceState> Sortiere(List<TMasterInvoiceState> pRechnungsStatusListe, IComparer<TMasterInvoiceState> pComparer)
        {
            pComparer = pComparer ?? new DefaultComparer();

            pRechnungsStatusListe.Sort(pComparer);

            return pRechnungsStatusListe;
        }

        public class DefaultComparer : IComparer<TMasterInvoiceState>
        {
            public int Compare(TMasterInvoiceState x, TMasterInvoiceState y)
            {
                return
                    x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }


        #region IBcKomponente
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt) { }

        /// <summary>
        /// Returns silently for objects that are not a TMasterInvoiceState. The permission check
        /// runs before the field check, so a user without change rights gets the access error even
        /// when the designation is empty.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TMasterInvoiceState rec_RechnungStatus = pObjekt as TMasterInvoiceState;

            if (rec_RechnungStatus == null) { return; }

            if (!this.mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new RechnungStatusException(RechnungStatusException.ExDetail.Cytanex_TimeSafe_10301_KeineStammdatenZugriff);
            }

            if (string.IsNullOrEmpty(rec_RechnungStatus.StrDesignation))
            {
                throw new RechnungStatusException(RechnungStatusException.ExDetail.Cytanex_TimeSafe_10305_BezeichnungLeer);
            }
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TMasterInvoiceState rec_RechnungsStatus = pObjekt as TMasterInvoiceState;

            if (rec_RechnungsStatus == null) { return; }

            if (!this.mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new RechnungStatusException(RechnungStatusException.ExDetail.Cytanex_TimeSafe_10302_KeineStammdatenZugriff);
            }

            // Refreshes the status and its invoices first, so the usage check below works on the
            // store's current data.
            Aktualisiere(mKontext, rec_RechnungsStatus);

            if (IstRechnungStatusInVerwendung(this.mKontext, rec_RechnungsStatus))
            {
                throw new RechnungStatusException(RechnungStatusException.ExDetail.Cytanex_TimeSafe_10304_IstInVerwendung);
            }
        }
        #endregion

        /// <summary>
        /// A null status counts as unused. The status whose ID equals StandardRechnungStatusID
        /// counts as in use even with no invoices, so the default status can't be deleted. Any
        /// other status is in use when the invoice search filtered by its ID returns at least one
        /// row.
        /// </summary>
        public static bool IstRechnungStatusInVerwendung(IKontext pKontext, TMasterInvoiceState pRechnungStatus)
        {
            if (pRechnungStatus == null)
            {
                return false;
            }

            if (pRechnungStatus.ID == pKontext.SystemEinstellungen.StandardRechnungStatusID)
            {
                return true;
            }

            Filterkriterien fkh = Filterkriterien.LeereListe;
            fkh.FügeHinzu(FilterkriteriumArt.RechnungenStatus, pRechnungStatus.ID);

            if (BcRechnung.Liefere(pKontext, fkh).Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Null is ignored. The status itself is refreshed first, then its tInvoices navigation is
        /// loaded, and only then are those invoices refreshed.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, TMasterInvoiceState pRechnungsstatus)
        {
            if (pRechnungsstatus == null) { return; }

            pKontext.Speicher.Aktualisiere(pRechnungsstatus);

            pKontext.Speicher.Aktualisiere<TMasterInvoiceState, TInvoice>(pRechnungsstatus, x => x.tInvoices);
            pKontext.Speicher.Aktualisiere(pRechnungsstatus.tInvoices);
        }

        /// <summary>
        /// The record is refreshed, the delete rules run and may throw, and only after that is it
        /// removed. A RechnungStatusException passes through unchanged. Any other exception,
        /// including a DatenbankException from the invoice lookup, is wrapped with the 10301
        /// delete-error detail.
        /// </summary>
        public static void Lösche(IKontext pKontext, TMasterInvoiceState pRechnungsstatus)
        {
            try
            {
                // Datenbestand aktualisieren
                Aktualisiere(pKontext, pRechnungsstatus);

                BcRechnungsStatus bc_RechnungsStatus = new BcRechnungsStatus(pKontext);
                bc_RechnungsStatus.PrüfeRegelnLöschen(pRechnungsstatus);

                pKontext.Speicher.Entferne(pRechnungsstatus);
            }
            catch (RechnungStatusException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Cytanex_TimeSafe_10301_Löschfehler, ex);
            }
        }


        /// <summary>
        /// The new record gets no field values, so a designation must still be set before
        /// PrüfeRegelnSpeichern accepts it.
        /// </summary>
        public static TMasterInvoiceState Erzeuge(IKontext pKontext)
        {
            try
            {
                TMasterInvoiceState neu = pKontext.Speicher.FügeHinzu<TMasterInvoiceState>();

                return neu;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Cytanex_TimeSafe_10301_Erstellung, ex);
            }
        }
    }
}
