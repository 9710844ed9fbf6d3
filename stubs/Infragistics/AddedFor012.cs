// Members 012 (Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte) uses and the stand-in did not have yet.
// Written by the berichte helper; the stand-in's own files are left as they are.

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
