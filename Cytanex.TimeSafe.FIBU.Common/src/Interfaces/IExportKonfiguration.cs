namespace Cytanex.TimeSafe.FIBU.Common.Interfaces
{
    /// <summary>
    /// Die Konfiguration eines ExportProviders: Ziel der Exportdatei, Ziel des Buchungsjournals und
    /// der Nummernkreis der Fakturen, die der Provider exportieren darf.
    /// </summary>
    public interface IExportKonfiguration
    {
        /// <summary>
        /// Pfad und Dateiname der Exportdatei.
        /// </summary>
        string Ziel { get; }

        /// <summary>
        /// Pfad und Dateiname des Buchungsjournals, null wenn das Format keines schreibt.
        /// </summary>
        string ZielBuchungsjournal { get; }

        /// <summary>
        /// Kleinste erlaubte Fakturanummer, null ohne untere Grenze.
        /// </summary>
        int? FakturaNummernkreisStart { get; }

        /// <summary>
        /// Grösste erlaubte Fakturanummer, null ohne obere Grenze.
        /// </summary>
        int? FakturaNummernkreisEnde { get; }

        /// <summary>
        /// Speicherort der Konfiguration.
        /// </summary>
        string KonfigurationsDatei { get; }

        /// <summary>
        /// Speichert die Konfiguration in ihre Datei.
        /// </summary>
        void Speichern();
    }
}
