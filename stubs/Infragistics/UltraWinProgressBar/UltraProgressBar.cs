// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinProgressBar): the
// progress bar on the Windows Forms ProgressBar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>Fortschrittsanzeige.</summary>
    public partial class UltraProgressBar : ProgressBar
    {
        public Appearance Appearance { get; set; }
        public Appearance FillAppearance { get; set; }
    }
}
