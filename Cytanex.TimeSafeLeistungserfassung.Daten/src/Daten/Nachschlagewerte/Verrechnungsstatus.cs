using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Verrechnungsstatus einer Leistung (nicht verrechnet, verrechnet, ...).
    /// </summary>
    public partial class Verrechnungsstatus : Nachschlagewert<Verrechnungsstatus.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            NichtVerrechnet = 1,
            Verrechnet = 2,
            VerrechnetUnbezahlt = 3,
            VerrechnetBezahlt = 4,
            Alle = 5,
            InRechnungGestellt = 6,
            AlleOhneErstellte = 7,
            Unverrechnet = 8,
            NICHT_VERRECHENBAR = 9,
            Reserviert = 10,
            Offen = 11,
            NichtVerrechenbar = 12,
            Ohne = 13,
            Keiner = Alle, // derselbe Status unter anderem Namen
            Abgerechnet = 15,
            AbrechnungAusstehend = 16,
            BeliebigerVerrechnungsstatus = Alle, // derselbe Status unter anderem Namen
            Schlusssatz = Verrechnet, // derselbe Status unter anderem Namen (B1097: Summe der verrechneten Leistungen)
            Verrechenbar = 19,
            NichtSelektiert = 20,
            Bezahlt = VerrechnetBezahlt, // derselbe Status unter anderem Namen
            NichtVerrechnetUndNichtInVorbereitung = 22,
            InVorbereitung = 23,
            AlleVerrechnungsstati = Alle, // derselbe Status unter anderem Namen
            Angebucht = 25,
            Gebucht = 26,
            VerrechnetUndOffen = VerrechnetUnbezahlt, // derselbe Status unter anderem Namen
            VerrechnetUndBezahlt = VerrechnetBezahlt, // derselbe Status unter anderem Namen
            Egal = Alle,
            VerrechenbareEinträge = 30,
            NichtVerrechenbareEinträge = 31,
            VerrechnetVormalsInVorbereitung = 32,
            Verrechnungsbereit = 33,
            Vorverrechnet = 34,
            Irrelevant = Alle, // derselbe Status unter anderem Namen
            KeinenVerrechnungsstatusSetzen = Alle, // derselbe Status unter anderem Namen
            Nicht_verrechnet = NichtVerrechnet, // derselbe Status unter anderem Namen
            Unbekannt = Alle, // derselbe Status unter anderem Namen
            Unabhängig = Alle, // derselbe Status unter anderem Namen
            NochNichtVerrechnet = NichtVerrechnet, // derselbe Status unter anderem Namen
            Unbeachtlich = 41,
            Undefiniert = Alle, // derselbe Status unter anderem Namen
            InRechnung = 43,
            InRechnungserstellung = 44,
            InAPW = 45,
            BereitsVerrechnet = Verrechnet, // derselbe Status unter anderem Namen
        }

        public Verrechnungsstatus(Konstanten pWert) : base(pWert) { }

        public Verrechnungsstatus(int pID) : base(pID) { }

        public Verrechnungsstatus(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert die wählbaren Einträge: die Stati, welche die Abfragen der Leistungen behandeln (die übrigen
        /// <see cref="Konstanten"/> nennt nur der Code, der sie verwendet).
        /// </summary>
        public static List<Verrechnungsstatus> LiefereAlleEinträge()
        {
            return VerrechnungsstatusListe.Instanz.FindAll(x => x.Wert <= Konstanten.Alle); // NichtVerrechnet bis Alle (1 bis 5)
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="Verrechnungsstatus"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class VerrechnungsstatusListe : Nachschlageliste<Verrechnungsstatus, Verrechnungsstatus.Konstanten>
    {
        public static readonly VerrechnungsstatusListe Instanz = new VerrechnungsstatusListe();

        private VerrechnungsstatusListe() : base(pWert => new Verrechnungsstatus(pWert)) { }
    }
}
