namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Anwendungsfall, für welchen eine Auswahl (z.B. die Mitarbeiter einer Organisationseinheit)
    /// gilt; Wert des Filterkriteriums <c>FilterkriteriumArt.GültigFürAnwendungsfall</c>.
    /// </summary>
    public enum AnwendungsfallEnum
    {
        /// <summary>
        /// Kein bestimmter Anwendungsfall.
        /// </summary>
        Undefiniert = 0,

        /// <summary>
        /// Die Personaleinsatzplanung einer Organisationseinheit.
        /// </summary>
        Personaleinsatzplanung = 1
    }
}
