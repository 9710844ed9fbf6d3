/*
 * Bit flags selecting which related tables to include; values combine with bitwise OR, one bit per
 * table from 1 << 0 to 1 << 22.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    [Flags]
    public enum IncludeTabelle : long
    {
        KEINE = 0,
        Kunde = 1 << 0,
        Organisation = 1 << 1,
        Kontakt = 1 << 2,
        Projekt = 1 << 3,
        Struktur = 1 << 4,
        Tätigkeit = 1 << 5,
        Aktivitäten = 1 << 6,
        Aktivitätsschritte = 1 << 7,
        Projektdokumente = 1 << 8,
        Dokumente = 1 << 9,
        Rechnung = 1 << 10,
        Mitarbeiter = 1 << 11,
        Spesenart = 1 << 12,
        Materialart = 1 << 13,
        Organisationseinheit = 1 << 14,
        Kostenstelle = 1 << 15,
        Kostenträger = 1 << 16,
        Projekttyp = 1 << 17,
        Sprache = 1 << 18,
        Währung = 1 << 19,
        Rechnungsstatus = 1 << 20,
        ProjektTeam = 1 << 21,
        Zahlungen = 1 << 22,
        /// <summary>
        /// 0xFFFFFF &gt;&gt; 1 is 0x7FFFFF, bits 0 to 22, which sets exactly the 23 flags above; a
        /// flag at 1 &lt;&lt; 23 would fall outside ALLE.
        /// </summary>
        ALLE = 0xFFFFFF >> 1
    }
}
