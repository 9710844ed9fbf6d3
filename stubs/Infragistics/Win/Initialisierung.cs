// Stand-in for the Infragistics control library: the designer brackets the set-up of these
// controls with ISupportInitialize.BeginInit/EndInit; nothing needs deferring in them.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinEditors
{
    public partial class UltraTextEditor : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraCheckEditor : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraDateTimeEditor : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraNumericEditor : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraComboEditor : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraPictureBox : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace Infragistics.Win.Misc
{
    public partial class UltraLabel : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraButton : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraPanel : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraTile : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraTilePanel : ISupportInitialize { public void BeginInit() { } public void EndInit() { PerformLayout(); } }
    public partial class UltraPopupControlContainer : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public partial class UltraFormattedLinkLabel : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class UltraFormattedTextEditor : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public partial class UltraProgressBar : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace Infragistics.Win.UltraWinSpellChecker
{
    public partial class UltraSpellChecker : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public partial class UltraToolTipManager : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}
