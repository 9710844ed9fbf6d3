using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// A data view kept as the list's layout file instead of a database row (<see cref="Datensicht.Ablage"/> =
    /// Dateisystem): DatensichtCockpitContainer returns it for its entity when no stored view exists, so the list
    /// keeps its own layout.
    /// </summary>
    public class DatensichtDateisystem : Datensicht
    {
        public DatensichtDateisystem(AttributKlasse.Entität pEntität)
        {
            KlasseID = (int)pEntität;
            Bezeichnung = Strings.Datensicht;
        }

        public override Speichermedium Ablage => Speichermedium.Dateisystem;
    }

    /// <summary>
    /// A place-holder entry among the data views (nothing stored behind it); the lists (AdressenGridMitFilter,
    /// AktivitätenGridMitFilter) do not apply it when it is selected.
    /// </summary>
    public class DatensichtDummy : Datensicht
    {
        public DatensichtDummy()
        {
        }

        public DatensichtDummy(string pBezeichnung)
        {
            Bezeichnung = pBezeichnung;
        }
    }
}
