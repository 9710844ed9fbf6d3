/*
 * Manages activity steps through the context's store: reading them by id or filter, saving a step
 * with its documents, sorting them newest first, creating a step inside a task, and deleting steps
 * one at a time or in bulk together with their document. Creation and deletion keep the task's
 * Aktivitätsschritte collection in step with the store, and deletion hands the attached document
 * to BcDokument. As an IBcKomponente, the instance methods act as save and delete hooks. In the
 * save hook a step's date is cut to the day and a document marked as deleted is removed.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcAktivitätsschritt : IBcKomponente
    {
        IKontext mKontext = null;

        public BcAktivitätsschritt(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        #region Public Statische Methoden
        public static Aktivitaetsschritt Liefere(IKontext pKontext, Guid pID)
        {
            return pKontext.Speicher.Liefere<Aktivitaetsschritt>(pID);
        }

        public static List<Aktivitaetsschritt> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // The filter search exists only on SpeicherEF6x; with any other store type the cast
            // yields null and the next line throws.
            SpeicherEF6x se = pKontext.Speicher as SpeicherEF6x;
            return se.Suchabfragen.SucheAktivitätsschritte(pFilterkriterien);
        }

        public static void Aktualisiere(IKontext pKontext, Aktivitaetsschritt pAktivitaetsschritt)
        {
            // A null step is ignored rather than reported.
            if (pAktivitaetsschritt == null)
                return;

            pKontext.Speicher.Aktualisiere(pAktivitaetsschritt);
            // The document collection is passed to the store as a whole first, then each document
            // is updated on its own.
            pKontext.Speicher.Aktualisiere(pAktivitaetsschritt.Dokumente);

            foreach (var l in pAktivitaetsschritt.Dokumente)
            {
                pKontext.Speicher.Aktualisiere(l);
            }
        }

        public static List<Aktivitaetsschritt> Sortiere(List<Aktivitaetsschritt> pAktivitätsschritte)
        {
            return Sortiere(pAktivitätsschritte, new DefaultComparer());
        }

        public static List<Aktivitaetsschritt> Sortiere(List<Aktivitaetsschritt> pAktivitätsschritte,
                                                    IComparer<Aktivitaetsschritt> pComparer)
        {
            // Sorts the given list in place and returns the same instance; a null comparer falls
            // back to the default newest-first order.
            pAktivitätsschritte.Sort(pComparer ?? new DefaultComparer());
            return pAktivitätsschritte;
        }

        public static Aktivitaetsschritt Erzeuge(IKontext pKontext, TTask pAktivität)
        {
            try
            {
                // FügeHinzu supplies a step already registered in the store, which is then stamped
                // with a new id, the current time, today's date and the logged-in user's employee
                // data as creator.
                Aktivitaetsschritt l = pKontext.Speicher.FügeHinzu<Aktivitaetsschritt>();
                l.GuidID = Guid.NewGuid();
                l.ErstelltAm = DateTime.Now;
                l.Datum = DateTime.Today;
                l.Aktivität = pAktivität;                
                l.ErstellerInstanz = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;

                pAktivität.Aktivitätsschritte.Add(l);
                return l;
            }
            catch (Exception ex)
            {
                // Any failure while creating or linking the step is wrapped as a
                // DatenbankException for saving.
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        /// <summary>
        /// Löscht den Aktivitätsschritt samt Dokument. Die Regel-Prüfung
        /// wird  eingehalten!
        /// </summary>
        /// <param name="pAktivitätsschritt"></param>
        public static void Lösche(IKontext pKontext, Aktivitaetsschritt pAktivitätsschritt)
        {
            try
            {
                BcAktivitätsschritt bc = new BcAktivitätsschritt(pKontext);
                // The rule check runs before anything is removed, so a rule exception leaves step
                // and document untouched; this class's own check has an empty body.
                bc.PrüfeRegelnLöschen(pAktivitätsschritt);

                // The document goes first; BcDokument.Lösche ignores a null document, so steps
                // without one are deleted as well.
                BcDokument.Lösche(pKontext, pAktivitätsschritt.Dokument);
                pAktivitätsschritt.Aktivität.Aktivitätsschritte.Remove(pAktivitätsschritt);
                pKontext.Speicher.Entferne(pAktivitätsschritt);
            }
            catch (AktivitätException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // AktivitätException and DatenbankException pass through unchanged above; every
                // other failure is wrapped as a DatenbankException for deleting.
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        /// <summary>
        /// Löscht alle Aktivitätsschritte eines Mitarbeiters.
        /// </summary>
        /// <param name="pMitarbeiter"></param>
        public static void Lösche(IKontext pKontext, TEmployee pMitarbeiter)
        {
            // The loop ends only once the collection is empty, so it depends on each deletion
            // taking the step out of the employee's collection.
            while (pMitarbeiter.Aktivitätsschritte.Count > 0)
            {
                Lösche(pKontext, pMitarbeiter.Aktivitätsschritte.First());
            }
        }

        /// <summary>
        /// Löscht alle Aktivitätsschritte einer Aktivität.
        /// </summary>
        /// <param name="pAktivität"></param>
        public static void Lösche(IKontext pKontext, TTask pAktivität)
        {
            while (pAktivität.Aktivitätsschritte.Count > 0)
            {
                // Each call removes the step from the Aktivitätsschritte of the step's own task,
                // which shrinks this list until the loop ends.
                Lösche(pKontext, pAktivität.Aktivitätsschritte.First());
            }
        }
        #endregion

        #region IBcKomponente Members

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            Aktivitaetsschritt l = pObjekt as Aktivitaetsschritt;
            if (l == null)
                return;

            // The status-independent accessor is used so that a document already marked as deleted
            // is still found here and removed together with the save.
            Dokument d = l.DokumentStatusUnabhängig;
            if (d != null && d._AlsGelöschtMarkiert)
            {
                BcDokument.Lösche(mKontext, d);
            }

            // Drops the time part, so a step dated at 14:30 is stored as midnight of that day.
            l.Datum = l.Datum.Date;
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {

        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {

        }
        #endregion

        public class DefaultComparer : IComparer<Aktivitaetsschritt>
        {
            /// <summary>
            /// Sortiert die Aktivitässchritte absteigen nach Datum und Erstelldatum
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(Aktivitaetsschritt x, Aktivitaetsschritt y)
            {
                int ret;

                // x and y are swapped to sort descending, so the later day comes first; on the
                // same day, the step created at 11:00 precedes the one created at 09:00.
                ret = y.Datum.Date.CompareTo(x.Datum.Date);
                if (ret == 0)
                    ret = y.ErstelltAm.CompareTo(x.ErstelltAm);

                return ret;
            }
        }
    }
}
