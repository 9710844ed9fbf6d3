using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class RechnungDetail : BasisControl
    {
        /// <summary>
        /// Klasse für die statisch definierten Schlüssel von Tabs.
        /// </summary>
        private static class TabKeys
        {
            /// <summary>
            /// These values serve as string keys for identifying tabs, so renaming one changes
            /// which tab is found.
            /// </summary>
            public const String Allgemein = "Allgemein";
            public const String Erweitert = "Erweitert";
            public const String QRRechnung = "QRRechnung";
            public const String ERechnung = "ERechnung";
        }
    }
}
