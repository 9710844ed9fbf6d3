using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Common.Interfaces
{
    /// <summary>
    /// Ein ExportProvider schreibt die Buchungssätze im Format einer Buchhaltung.
    /// </summary>
    public interface IExportProvider
    {
        /// <summary>
        /// Bezeichnung des ExportProviders.
        /// </summary>
        string Bezeichnung { get; }

        /// <summary>
        /// Die Konfiguration des ExportProviders.
        /// </summary>
        IExportKonfiguration Konfiguration { get; set; }

        /// <summary>
        /// Exportiert die Buchungssätze der zu exportierenden Fakturen und Zahlungen.
        /// </summary>
        /// <param name="pBuchungssätze">Fakturen, Zahlungen und Buchungssätze</param>
        /// <param name="pStammdaten">Stammdaten</param>
        void ExportiereDaten(DsFakturenZahlungen pBuchungssätze, DsStammdaten pStammdaten);
    }
}
