// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinEditors): the combo editor's
// AfterCloseUp event, raised when its drop-down list has closed.

using System;

namespace Infragistics.Win.UltraWinEditors
{
    public partial class UltraComboEditor
    {
        /// <summary>Raised after the drop-down list has closed (012 P5038 listens on the status drop-down).</summary>
        public event EventHandler AfterCloseUp;

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            AfterCloseUp?.Invoke(this, e);
        }
    }
}
