namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Wie BcERechnung.Erzeugen / ReicheEin die E-Rechnungen verarbeiten: einreichen oder nur
    /// erzeugen, zusätzlich als Datei ablegen, Validierungswarnungen übergehen.
    /// </summary>
    public class ERechnungenEinreichenEinstellungen
    {
        /// <summary>True: die erzeugten E-Rechnungen werden beim Anbieter eingereicht.</summary>
        public bool Einreichen { get; set; }

        /// <summary>True: jede E-Rechnung eines Webservice-Anbieters wird zusätzlich als Datei gespeichert.</summary>
        public bool AlsDateiSpeichern { get; set; }

        /// <summary>Verzeichnis für AlsDateiSpeichern.</summary>
        public string DateienSpeicherort { get; set; }

        /// <summary>True: Rechnungen mit Validierungswarnungen werden trotzdem verarbeitet.</summary>
        public bool WarnungenIgnorieren { get; set; }
    }
}
