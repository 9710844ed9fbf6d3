// Stand-in for the Infragistics control library (Infragistics.Win.IGControls): the context menu and
// its items on the Windows Forms ContextMenu.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.IGControls
{
    /// <summary>Kontextmenü.</summary>
    public partial class IGContextMenu : ContextMenu
    {
        public MenuStyle Style { get; set; }
    }

    /// <summary>Eintrag eines Menüs ("-" ist eine Trennlinie).</summary>
    public partial class IGMenuItem : MenuItem
    {
        public IGMenuItem() { }

        public IGMenuItem(string pText) : base(pText) { }

        public IGMenuItem(string pText, EventHandler pKlick) : base(pText, pKlick) { }
    }
}
