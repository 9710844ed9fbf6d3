namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    /// <summary>
    /// Values are implicit, starting at Organisation = 0. Reordering changes their numeric values.
    /// </summary>
    public enum KundenTyp
    {
        Organisation,
        Kontakt,
        Undefiniert,
        // Weitere Werte, wie sie 013 verwendet (am Ende angefügt):
        Interessent,
        StammKunde,
        Abteilung,
    }
}
