using System;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Definiert den Zeitbereich für Fortlaufende Perioden
    /// </summary>
    public interface IZeitraum
    {
        /// <summary>
        /// Startdatum für den Zeitraum
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// Endedatum für den Zeitbereich
        /// </summary>
        DateTime Ende { get; }

        /// <summary>
        /// This is the year the period falls in, given as a nested type of Datumsfunktionen.
        /// </summary>
        Datumsfunktionen.Jahr InJahr { get; }

        /// <summary>
        /// Zeiteinheit der Periode
        /// </summary>
        Zeitraum Zeiteinheit { get; }

        /// <summary>
        /// Gibt die Periode einer Einheit "Zeiteinheit" (z.B. Monat) frühere Einheit zurück
        /// </summary>
        IZeitraum Vorheriger { get; }

        /// <summary>
        /// Gibt die Periode einer Einheit "Zeiteinheit" (z.B. Monat) spätere Einheit zurück
        /// </summary>
        IZeitraum Nächster { get; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        string Bezeichnung { get; }
    }

    /// <summary>
    /// Identifiziert die verschiedenen Zeiträume, welche einen Bezug zu Zeitpunkten haben
    /// </summary>
    public enum TagZeitpunktAbhängig
    {
        /// <summary>
        /// The numbers are grouped in blocks of ten: day-relative values are 1 to 3, week values
        /// are in the 10s, month values in the 20s and year values in the 30s. NULL (0) and
        /// UNDEFINIERT (-1) are separate markers, so do not treat them as the same.
        /// </summary>
        NULL = 0,
        Heute = 1,
        Gestern = 2,
        Morgen = 3,
        AktuelleWocheErsterTag = 10,
        AktuelleWocheLetzterTag = 11,
        AktuellerMonatErsterTag = 20,
        AktuellerMonatLetzterTag = 21,
        VorMonatErsterTag = 22,
        VorMonatLetzterTag = 23,
        AktuellesJahrErsterTag = 30,
        AktuellesJahrLetzterTag = 31,
        VorJahrErsterTag = 32,
        VorJahrLetzterTag = 33,
        /// <summary>
        /// Ein vom Benutzer gewähltes Datum ohne Bezug zum heutigen Tag.
        /// </summary>
        Individuell = 40,
        UNDEFINIERT = -1
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 is not a valid unit.
    /// </summary>
    public enum Zeitraum
    {
        Jahr = 1,
        Monat = 2,
        Kalenderwoche = 3,
        Tag = 4,
        /// <summary>
        /// Ein vom Benutzer gewählter Zeitraum (von/bis) ohne feste Einheit.
        /// </summary>
        Individuell = 5,
        Benutzerdefiniert = Individuell
    }

    /// <summary>
    /// Identifiziert die verschiedenen Zeiträume, welche einen Bezug zu Zeitpunkten haben
    /// z.B. deinfiert AktuellerMonat den aktuellen Zeitpunkt bis zu dem der Monat noch
    /// läuft
    /// </summary>
    public enum ZeitraumZeitpunktAbhängig
    {
        /// <summary>
        /// Values start at 1 and UNDEFINIERT is -1, so the default value 0 names no period. Each
        /// current period comes before its previous period in the same order as the Vor* values.
        /// </summary>
        AktuelleKalenderwoche = 1,
        AktuellerMonat = 2,
        AktuellesJahr = 3,
        VorKalenderwoche = 4,
        VorMonat = 5,
        VorJahr = 6,
        /// <summary>
        /// Ein vom Benutzer gewählter Zeitraum ohne Bezug zum heutigen Tag.
        /// </summary>
        Individuell = 7,
        /// <summary>
        /// Der Zeitraum seit dem letzten Fakturalauf.
        /// </summary>
        LetzterFakturalauf = 8,
        /// <summary>
        /// Der Monat des monatlichen Leistungsexports.
        /// </summary>
        LeistungExportMonatlich = 9,
        /// <summary>
        /// Bis und mit gestern.
        /// </summary>
        BisGestern = 10,
        UNDEFINIERT = -1,
    }
}
