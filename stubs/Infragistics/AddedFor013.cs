// Members 013 (Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls) uses and the stand-in did not have yet.
// Written by the usercontrols helper; the stand-in's own files are left as they are.

namespace Infragistics.Win.UltraWinEditors
{
    public partial class CheckedListSettings
    {
        /// <summary>Where the check box sits in a checked list item (013 ProjektFilter).</summary>
        public System.Drawing.ContentAlignment CheckBoxAlignment { get; set; } = System.Drawing.ContentAlignment.MiddleLeft;
    }
}

namespace Infragistics.Win.UltraWinSpellChecker
{
    /// <summary>
    /// The spell checker's resource strings that 013's spelling context menu (RechtschreibungsprüferKontextMenu) shows
    /// as menu texts; Infragistics ships them as a resource class of the same name.
    /// </summary>
    public static class Infragistics_UltraSpellChecker
    {
        public static string LS_SpellCheckForm_btIgnoreOnce_1 => "Einmal ignorieren";
        public static string LS_SpellCheckForm_btIgnoreAll => "Alle ignorieren";
        public static string LS_SpellCheckForm_btAddToDictionary => "Zum Wörterbuch hinzufügen";
    }
}
