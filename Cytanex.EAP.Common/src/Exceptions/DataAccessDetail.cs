namespace Cytanex.EAP.Common.Exceptions
{
    /// <summary>
    /// Detailfehler, welche bereits von Hand innerhalb der DataAcess-Schicht behandelt werden
    /// </summary>
    public enum DataAccessDetail
    {
        /// <summary>
        /// Hierbei ist das Detail im FehlermeldungsText zu finden
        /// </summary>
        SieheFehlermeldungsText = 0, 
    }
}
