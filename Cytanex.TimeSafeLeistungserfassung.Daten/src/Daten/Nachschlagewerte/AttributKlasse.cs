using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Entität, zu welcher ein zusätzliches Attribut (Zusatzfeld) gehört.
    /// </summary>
    public partial class AttributKlasse : Nachschlagewert<AttributKlasse.Entität>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Entität
        {
            Projekte = 1,
            Mitarbeiter = 2,
            Kontakte = 3,
            Organisation = 4,
            Aktivität = 5,
            Verbindung = 6,
            Adressen = 7,
            Zeitleistung = 8,
            Interner_Eintrag = Projekte, // B1081: die freien Felder des Projekts (Standort, Team) unter anderem Namen
            AdresseMitarbeiter = 10,
            OrganisationMitarbeiter = 11,
            ProjektAktivität = 12,
            ANGEBOT = 13,
            Kunden = 14,
            Dokument = 15,
            ERP = 16,
            Kunde = 17,
            Aufgabe = 18,
            Softlink = 19,
            Projekt = Projekte,
            Kontakt = Kontakte,
            Organisationen = Organisation,
            Verbindungen = Verbindung,
            Project = Projekte,
            Contact = Kontakte,
            TContact = Kontakte,
            Task = Aktivität,
            // Weitere Werte, wie sie 013 verwendet (am Ende angefügt):
            Vorlage = 20,
            Tätigkeit = 21,
            CRM = 22,
        }

        public AttributKlasse(Entität pWert) : base(pWert) { }

        public AttributKlasse(int pID) : base(pID) { }

        public AttributKlasse(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Entität"/>.
        /// </summary>
        public static List<AttributKlasse> LiefereAlleEinträge()
        {
            return new List<AttributKlasse>(AttributKlassen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AttributKlasse"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AttributKlassen : Nachschlageliste<AttributKlasse, AttributKlasse.Entität>
    {
        public static readonly AttributKlassen Instanz = new AttributKlassen();

        private AttributKlassen() : base(pWert => new AttributKlasse(pWert)) { }
    }
}
