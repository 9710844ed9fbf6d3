using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Markiert ein Eingabefeld eines Filters als aktiv (seine Auswahl schränkt die Liste ein) oder hebt die
    /// Markierung auf.
    /// </summary>
    public static class FilterControlErweiterungen
    {
        static readonly Color FarbeFilterAktiv = Color.LightYellow;

        public static void AktiviereFilter(this Control pControl)
        {
            pControl.BackColor = FarbeFilterAktiv;
        }

        public static void DeAktiviereFilter(this Control pControl)
        {
            pControl.BackColor = SystemColors.Window;
        }
    }
}
