/*
 * Declares a generic interface that exposes one read-only Instanz of type T.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public interface IBerichtDaten<T>
    {
        T Instanz { get; }
    }
}
