using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Interface for classes that offer the functionality to be a business intern to a list of <see cref="FilterControlBasis"/> objects.
    /// </summary>
    public interface IFilterControlsLogik : IDisposable
    {
        /// <summary>
        /// Loads the controls with data.
        /// </summary>
        /// <param name="pLetzteFilterkriterien">The last <see cref="Filterkriterien"/> used. Can be <see langword="null"/>.</param>
        void LadeDaten(Filterkriterien pLetzteFilterkriterien);

        /// <summary>
        /// Liefert die Filterkontrolle, die mit der gegebenen <see cref="FilterkriteriumArt"/> gefüllt wird.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Die <see cref="FilterkriteriumArt"/>, die den gewünschten Filter eindeutig bestimmt.</param>
        /// <returns>Die <see cref="FilterControlBasis"/>, die mit der Filterart gefüllt wird, oder <see langword="null"/>, falls keine solche existiert.</returns>
        FilterControlBasis LiefereFilterControl(FilterkriteriumArt pFilterkriteriumArt);

        /// <summary>
        /// Loads the <see cref="Filterkriterien"/> depending on the options the user selected.
        /// </summary>
        /// <returns>The loaded <see cref="Filterkriterien"/>.</returns>
        Filterkriterien LiefereFilterkriterien();

        /// <summary>
        /// Ermittelt, ausgehend von <paramref name="pFilterkriterien"/> das <see cref="IZeitraum"/>, unter Berücksichtigung des Typs des Zeitfilters (z.B. Datum oder Buchungsperiode).
        /// </summary>
        /// <param name="pFilterkriterien">Repräsentiert die aggregierten Kriterien, die zum Filtern der Daten verwendet werden sollen.</param>
        /// <returns>Das <see cref="IZeitraum"/>, das sich aus den gesetzten Filterkriterien ergibt.</returns>
        IZeitraum ErmittleZeitraum(Filterkriterien pFilterkriterien);

        /// <summary>
        /// Übernimmt die <paramref name="pFilterEinstellungen"/> in die Filterlogik.
        /// </summary>
        /// <param name="pFilterEinstellungen">Repräsentiert die ursprünglichen Einstellungen, wie es <see cref="IUserSettings"/> vorsieht.</param>
        void ÜbernehmeFilterEinstellungen(FilterEinstellungen pFilterEinstellungen);

        /// <summary>
        /// Fügt ein einzelnes, nicht sichtbares <see cref="Filterkriterium"/> hinzu, so dass dieses in die Liste der nachher erstellten <see cref="Filterkriterien"/> aufgenommen wird.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Der Filterkriteriumstyp des hinzuzufügenden Filterkriteriums.</param>
        /// <param name="pFilterkriterium">Das hinzuzufügende Filterkriterium.</param>
        void FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium);

        /// <summary>
        /// Fügt eine Menge von versteckten Filterkriterien hinzu, so dass dieser in die Liste der nachher erstellten <see cref="Filterkriterien"/> aufgenommen wird.
        /// </summary>
        /// <param name="pFilterkriterien">Eine Sammlung von <see cref="Filterkriterien"/>, die als nicht sichtbar deklariert werden sollen.</param>
        void FügeVersteckteFilterkriterienHinzu(Filterkriterien pFilterkriterien);
    }
}
