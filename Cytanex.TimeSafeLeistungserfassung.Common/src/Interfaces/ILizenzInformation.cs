using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    /// <summary>
    /// Read-only license data; callers check LizenzStatus before trusting the module flags or the
    /// user count.
    /// </summary>
    public interface ILizenzInformation
    {
        TLizenzStatus LizenzStatus { get; }
        string KundenName { get; }
        int ProdukteNr { get; }
        bool UnlimitiertGültig { get; }
        /// <summary>
        /// Only meaningful when UnlimitiertGültig is false, since a DateTime cannot express an open
        /// end.
        /// </summary>
        DateTime GültigBis { get; }
        int AnzahlUser { get; }
        TProduktVariante ProduktVariante { get; }
        TKaufVariante KaufVariante { get; }
        bool ModulOfflineClient { get; }
        bool ModulWebClient { get; }
        bool ModulPersonaleinsatzplanung { get; }
        bool ModulAktivitäten { get; }
        bool ModulArbeitsübersicht { get; }
        bool ModulRechnungswesen { get; }
        bool ModulBudgetierungNachkalkulation { get; }
        bool ModulZeitkontrolle { get; }
        bool ModulFIBUSchnittstelle { get; }
        bool ModulERechnung { get; }
        String Key { get; }
        /// <summary>
        /// Null means no limit on the number of services; a value sets a cap.
        /// </summary>
        int? MaximaleAnzahlLeistungen { get; }
    }

    /// <summary>
    /// Werden Informationen von einem Zeiterfassungssystem in die Datenbank übertragen (verbucht)
    /// </summary>
    public interface IVerbuchung
    {
        /// <summary>
        /// Das Verbuchungsprotokoll wird im Anschluss der Verbuchung an
        /// die Schnittstelle zum FiBu-System weitergereicht
        /// </summary>
        Hilfsklassen.FIBUVerbuchungProtokoll VerbuchungsProtokoll { get; }
    }
}
