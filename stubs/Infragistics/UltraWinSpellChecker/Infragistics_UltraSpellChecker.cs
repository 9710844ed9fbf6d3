// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinSpellChecker): the resource
// strings of the spell checker's dialog.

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
