namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
    /// <summary>
    /// Optionen, die das Hauptfenster einem Panel beim Aktivieren übergibt.
    /// </summary>
    public interface IOptionen
    {
    }
}
