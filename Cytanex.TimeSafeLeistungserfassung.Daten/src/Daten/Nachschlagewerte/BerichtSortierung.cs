/*
 * Defines the sort orders a report can use as a lookup value, built the same way as the other
 * lookup types. A nested enum gives each order a fixed integer, and three constructors hand an
 * enum constant, a stored ID, or a designation with an ID to the Nachschlagewert base.
 */
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Sortierung, nach welcher ein Bericht seine Zeilen ordnet.
    /// </summary>
    public partial class BerichtSortierung : Nachschlagewert<BerichtSortierung.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            /// <summary>
            /// IDs run without gaps from 1 to 38. Each name is its own value with its own stored
            /// number, even near-duplicates such as Projekt (17) and Projektbezeichnung (38), or
            /// NachZeit (25) and NachZeitDesc (26).
            /// </summary>
            Alphabetisch = 1,
            NachDauer = 2,
            NachUmsatz = 3,
            Bezeichnung = 4,
            LSortIndex = 5,
            StrActivityDesignation = 6,
            ZeitGeleistetinSekunden = 7,
            ZeitVerrechenbarinSekunden = 8,
            ErtragNetto = 9,
            Aufwand = 10,
            VonUnten = 11,
            VonOben = 12,
            AbsteigendNachZeit = 13,
            AufsteigendNachZeit = 14,
            AlphanumerischNachBetrag = 15,
            Kunde = 16,
            Projekt = 17,
            NachBetrag = 18,
            NachProjektbezeichnung = 19,
            ProjektNameAufsteigend = 20,
            ProjektNummerAufsteigend = 21,
            KundenNameAufsteigend = 22,
            ErstellungsdatumAbsteigend = 23,
            NachName = 24,
            NachZeit = 25,
            NachZeitDesc = 26,
            NachAufwandDesc = 27,
            Keine = 28,
            UmsatzPauschalen = 29,
            Mitarbeiter = 30,
            UmsatzTotal = 31,
            Gruppierung = 32,
            PeriodeZeit = 33,
            NachErtragskonto = 34,
            Datum = 35,
            Betrag = 36,
            NachBezeichnung = 37,
            Projektbezeichnung = 38,
        }

        /// <summary>
        /// Constructing from ID 13 gives AbsteigendNachZeit, and from 14 gives AufsteigendNachZeit.
        /// </summary>
        public BerichtSortierung(Konstanten pWert) : base(pWert) { }

        public BerichtSortierung(int pID) : base(pID) { }

        public BerichtSortierung(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }
    }
}
