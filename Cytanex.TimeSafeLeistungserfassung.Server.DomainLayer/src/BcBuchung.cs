using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcBuchung : IBcKomponente
    {
        #region öffentliche Interfaces

        public static TBooking Liefere( IKontext pKontext, int pID)
        {
            var zeit = pKontext.Speicher.Liefere<TBooking>(pID);
            // The booking is refreshed from the store after loading, so the caller gets current
            // values rather than a possibly stale cached copy.
            pKontext.Speicher.Aktualisiere(zeit);
            return zeit;
        }

        /// <summary>
        /// Liefert alle Buchungen
        /// </summary>
        /// <param name="pKontext"></param>
        /// <returns></returns>
        public static List<TBooking> Liefere(IKontext pKontext)
        {
            // An empty filter list selects all bookings, so this overload shares the search path
            // of the filtered one.
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert eine Sammlung von Buchungen entsprechend dem Filterkriterium
        /// </summary>
        /// <param name="pKontext">Kontext in dem der Graph gesucht wird</param>
        /// <param name="pFilterkriterien">Filterkriterien welche definiert welche Buchregln zurückgegeben werden sollen</param>
        /// <returns></returns>
        public static List<TBooking> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // The cast means this overload only works when the context's store is a SpeicherEF6x;
            // any other store implementation throws InvalidCastException here.
            return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheBuchungen(pFilterkriterien);
        }
        #endregion öffentliche Interfaces

        /// <summary>
        /// The component hooks are empty, so bookings pass save and delete without extra checks.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }
    }
}
