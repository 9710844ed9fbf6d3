/*
 * Manages holiday calendars: it creates them with a fresh ID and creator data, loads them by ID or
 * by filter through the EF6 search queries, picks the oldest one, sorts them by creation time and
 * deletes them. Deletion first runs PrüfeRegelnLöschen, then flags the calendar as deleted. It
 * then removes its holidays through BcFeiertag.LöscheAlle and finally removes the calendar from
 * the store. A calendar cannot be deleted without delete rights, when it is the only one, or while
 * any Anstellungsverhältnis uses it.
 */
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
    /// <summary>
    /// The instance keeps a context only for the IBcKomponente rule checks; the static methods take
    /// the context as a parameter.
    /// </summary>
    public class BcFeiertagskalender : IBcKomponente
    {
        //
        // --- Attribute -------------------------------------
        //
        private readonly IKontext mKontext;


        //
        // --- Konstruktoren ---------------------------------
        //
        public BcFeiertagskalender(IKontext pKontext)
        {
            mKontext = pKontext;
        }


        //
        // --- Methoden --------------------------------------
        //
        public static Feiertagskalender Erzeuge(IKontext pKontext)
        {

            // Only ID, creator and creation time are set. Bezeichnung stays unset and must be
            // filled before saving, because PrüfeRegelnSpeichern rejects a blank one. Failures are
            // wrapped as FehlerBeimBearbeiten.
            try
            {
                Feiertagskalender lFeiertagskalender = pKontext.Speicher.FügeHinzu<Feiertagskalender>();

                lFeiertagskalender.FeiertagskalenderID = Guid.NewGuid();
                lFeiertagskalender.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lFeiertagskalender.ErstelltAm = DateTime.Now;

                return lFeiertagskalender;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimBearbeiten, ex);
            }
        }

        /// <summary>
        /// Only FeiertagskalenderException passes through unchanged. Every other exception,
        /// including a DatenbankException from the called methods, is wrapped in a new
        /// DatenbankException with FehlerBeimLöschen.
        /// </summary>
        public static void Lösche(IKontext pKontext, Feiertagskalender pFeiertagskalender)
        {
            try
            {
                BcFeiertagskalender lBc = new BcFeiertagskalender(pKontext);
                lBc.PrüfeRegelnLöschen(pFeiertagskalender);

                // The flag is set before BcFeiertag.LöscheAlle runs, so that code already sees the
                // calendar as marked for deletion.
                pFeiertagskalender._AlsGelöschtMarkiert = true;

                // Alle Feiertage entfernen.
                BcFeiertag.LöscheAlle(pKontext, pFeiertagskalender);

                pKontext.Speicher.Entferne(pFeiertagskalender);
            }
            catch (FeiertagskalenderException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLöschen, ex);
            }
        }

        /// <summary>
        /// Returns the calendar with the earliest ErstelltAm. With no calendars, First throws
        /// InvalidOperationException, which is wrapped as FehlerBeimLieferen, while a
        /// DatenbankException from Liefere passes through unchanged.
        /// </summary>
        public static Feiertagskalender LiefereErstenKalender(IKontext pKontext)
        {
            try
            {
                return Liefere(pKontext).OrderBy(x => x.ErstelltAm).First();
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLieferen, ex);
            }
        }

        public static Feiertagskalender Liefere(IKontext pKontext, Guid pID)
        {
            Feiertagskalender lFeiertagskalender = pKontext.Speicher.Liefere<Feiertagskalender>(pID);
            // Aktualisiere is called on the loaded object before it is returned, unlike the
            // filtered Liefere overload.
            pKontext.Speicher.Aktualisiere(lFeiertagskalender);

            return lFeiertagskalender;
        }

        public static List<Feiertagskalender> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        public static List<Feiertagskalender> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // The cast ties this method to SpeicherEF6x; any error, including a failed cast,
                // is wrapped as FehlerBeimLieferen.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheFeiertagskalender(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLieferen, ex);
            }
        }

        public static List<Feiertagskalender> Sortiere(List<Feiertagskalender> pKalender)
        {
            return Sortiere(pKalender, new DefaultComparer());
        }

        /// <summary>
        /// The given list is sorted in place and also returned. A null comparer falls back to
        /// ascending ErstelltAm.
        /// </summary>
        public static List<Feiertagskalender> Sortiere(List<Feiertagskalender> pKalender, IComparer<Feiertagskalender>? pComparer)
        {
            IComparer<Feiertagskalender> lComparer = pComparer ?? new DefaultComparer();
            pKalender.Sort(lComparer);
            return pKalender;
        }


        //
        // --- IBcKomponente ---------------------------------
        //
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Other object types are ignored. A null, empty or whitespace-only Bezeichnung is
            // rejected.
            if (!(pObjekt is Feiertagskalender lFeiertagskalender)) return;
            if (string.IsNullOrWhiteSpace(lFeiertagskalender.Bezeichnung))
            {
                throw new FeiertagskalenderException(FeiertagskalenderException.ExDetail.EineEigenschaftIstNull);
            }
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            if (!(pObjekt is Feiertagskalender lFeiertagskalender)) return;
            if (mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen == false)
            {
                throw new FeiertagskalenderException(FeiertagskalenderException.ExDetail.KeineRechte);
            }
            // The count covers all stored calendars, so when exactly one exists, deletion is
            // refused.
            if (Liefere(mKontext).Count == 1)
            {
                throw new FeiertagskalenderException(FeiertagskalenderException.ExDetail.LetzterKalenderDarfNichtGelöschtWerden);
            }
            // A calendar still referenced by any Anstellungsverhältnis cannot be deleted. This
            // check runs before Lösche touches its holidays.
            if (lFeiertagskalender.Anstellungsverhältnisse.Any())
            {
                throw new FeiertagskalenderException(FeiertagskalenderException.ExDetail.FeiertagskalenderWirdVerwendetUndKannNichtGelöschtWerden);
            }
        }
        /// <summary>
        /// Orders ascending by ErstelltAm. Ties compare as 0 and may land in any order, because
        /// List.Sort is not stable.
        /// </summary>
        public class DefaultComparer : IComparer<Feiertagskalender>
        {
            public int Compare(Feiertagskalender x, Feiertagskalender y)
            {
                return x.ErstelltAm.CompareTo(y.ErstelltAm);
            }
        }
}
}
