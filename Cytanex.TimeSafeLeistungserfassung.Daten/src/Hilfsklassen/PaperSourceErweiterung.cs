using System.Drawing.Printing;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Erweiterung zur Ausgabe bzw. Rückmeldung für PaperSource Objekte.
    /// </summary>
    public class PaperSourceErweiterung : PaperSource
    {
        #region "Öffentliche Methoden"
        /// <summary>
        /// Real existierende ToString()-Methode für diese Klasse.
        /// </summary>
        /// <returns>Name des Materials, das vom Druckertreiber verwendet wird.</returns>
        public override string ToString()
        {
            // SourceName is returned so that lists and combo boxes show the tray name.
            return this.SourceName;
        }
        #endregion
    }
}
