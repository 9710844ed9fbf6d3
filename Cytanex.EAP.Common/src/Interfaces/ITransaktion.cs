namespace Cytanex.EAP.Common.Interfaces
{
    /// <summary>
    /// ITransaktion
    /// </summary>
    public interface ITransaktion
    {
        /// <summary>
        /// Starten
        /// </summary>
        void Starten();

        /// <summary>
        /// Bestätigen
        /// </summary>
        void Bestätigen();

        /// <summary>
        /// Verwerfen
        /// </summary>
        void Verwerfen();
    }
}
