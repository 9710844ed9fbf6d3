namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    /// <summary>
    /// Implicit values from Projekt = 0. Insert new members only before Undefiniert with care,
    /// since the numbers shift.
    /// </summary>
    public enum SuchresultatTyp
    {
        Projekt,
        Mitarbeiter,
        Organisation,
        Kontakt,
        Undefiniert,
        // Weitere Werte, wie sie 013 verwendet (am Ende angefügt):
        Neu,
    }
}
