using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    // Werte, welche einzelne Berichte als (versteckte) Filterkriterien setzen oder mit einem
    // Filterkriterium vergleichen. Es stehen nur die Werte, welche die Berichte verwenden.

    /// <summary>
    /// Wozu die Zeitleistungen eines Berichts gelesen werden (FilterkriteriumArt.ZeitleistungsBezug, B1015).
    /// </summary>
    public enum Verwendungszweck
    {
        RechnungsExport = 1
    }

    /// <summary>
    /// Wie der Mitarbeiter eines Berichts gewählt wurde (FilterkriteriumArt.Selektionsart, B1059):
    /// Aktueller = der angemeldete Benutzer.
    /// </summary>
    public enum Selektionsart
    {
        Aktueller = 1
    }

    /// <summary>
    /// Zustand eines Projekts, wie ihn TProject.TinState hält (B1080); die Werte sind die IDs des Projektstatus.
    /// </summary>
    public enum ProjectState
    {
        InPreparation = ProjektStatus.Konstanten.Offeriert,
        Closed = ProjektStatus.Konstanten.Abgeschlossen
    }

    /// <summary>
    /// Fakturierstatus der Arbeitsrapporte (FilterkriteriumArt.ArbeitsrapportFakturiertStatus, B1098).
    /// </summary>
    public enum ArbeitsrapportFakturiertStatus
    {
        MitGeschrieben = 1
    }

    /// <summary>
    /// Welche Positionen ein Angebots-/Listenbericht zeigt
    /// (FilterkriteriumArt.ArtAngezeigtePositionAufAngebotListenBerichten, B1033).
    /// </summary>
    public enum ArtAngezeigtePositionAufAngebotListenBerichten
    {
        AusgewählteProjekte = 1
    }

    /// <summary>
    /// Status einer Aufgabe, welcher in <see cref="AufgabenStatus.Konstanten"/> nicht steht (B1096);
    /// die Zahl folgt auf die dortigen IDs, so dass sie keinem gespeicherten Status gleicht.
    /// </summary>
    public enum TaskStatus
    {
        Begriffsklärung = 11
    }

    /// <summary>
    /// Auswahl des Unternehmens der Mitarbeiter (FilterkriteriumArt.UnternehmenswahlMitarbeiter, B1089).
    /// </summary>
    public static class Unternehmenswahl
    {
        public enum Konstanten
        {
            EigeneUnternehmen = 1
        }
    }
}
