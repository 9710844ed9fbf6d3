namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    /// <summary>
    /// Zusatzmodule einer Lizenz: die zweite Stelle der Produktnummer ist eine Bitmaske dieser
    /// Werte (z. B. 3205: Variante 3005 mit Modul 2 = WebClient).
    /// </summary>
    [System.Flags]
    public enum TLizenzModuleMitAddOn
    {
        Keine = 0,
        OfflineClient = 1,
        WebClient = 2,
        Personaleinsatzplanung = 4
    }
}
