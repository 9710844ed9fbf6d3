using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Zeigt einen Bericht oder ein Plug-in aus dem Menu des Hauptfensters: mit seinem Filterdialog und der
    /// Vorschau im <see cref="BerichtViewerDialog"/> (wie die Vorschau der Berichtsdefinitionen).
    /// </summary>
    internal static class BerichtAnzeige
    {
        public static void ZeigeAn(IBericht pBericht)
        {
            using (BerichtViewerDialog lBerichtsVorschau = BerichtViewerDialog.Neu())
            {
                pBericht.ZeigeAnMitFilter(lBerichtsVorschau, Filterkriterien.LeereListe);
                lBerichtsVorschau.DeAktivieren();
            }
        }
    }
}
