using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using System.Linq.Expressions;
using System.Windows.Forms;
using UltraExplorerBar = Infragistics.Win.UltraWinExplorerBar;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public static class ExtensionMethoden
    {
        public static void AktualisiereDarstellung(this UltraNumericEditor pNumericEditor)
        {
            // Stepping one section forward and back makes the editor reformat its shown value
            // without changing it. The refresh then repaints it.
            pNumericEditor.PerformAction(MaskedEditAction.NextSection, false, false);
            pNumericEditor.PerformAction(MaskedEditAction.PrevSection, false, false);
            pNumericEditor.Refresh();
        }

        /// <summary>
        /// Prüft ob der in den interen Zwischenspeicher kopierte Inhalt ein Datei Format hat (Ein-/Mehrzeilig Text, Excel, Bilder, Outlook Mailobjekte oder Ordner).
        /// </summary>
        /// <param name="pObjekt">Das zu prüfende Objekt</param>
        /// <returns>
        /// <c>true</c>, wenn alle zu kopierende Dateien ein erlaubtes Format haben, ansonsten <c>false</c>.
        /// </returns>
        public static bool IstFileDropFormat(this IDataObject pObjekt)
        {
            // Only checks that the file drop format is present. The individual files and their
            // types are not inspected here.
            return pObjekt.GetDataPresent(DataFormats.FileDrop);
        }

        /// <summary>
        /// Prüft ob der Inhalt im internen Zwischenspeicher eine Outlook Mail als Basisinformationen enthält
        /// </summary>
        /// <param name="pObjekt">Das zu kopierende Objekt</param>
        /// <returns>Gibt <c>true</c> zurück wenn im internen Zwischenspeicher eine Outlook Mail enthalten ist, ansonsten <c>false</c>.</returns>
        public static bool IstFileGroupDescriptorFormat(this IDataObject pObjekt)
        {
            // Format names are matched as written. This is the ANSI descriptor; the "W" variant
            // below is the Unicode one, and a source may offer either or both.
            return pObjekt.GetDataPresent("FileGroupDescriptor");
        }

        /// <summary>
        /// Prüft ob der Inhalt im internen Zwischenspeicher eine Outlook Mail als Detailinformationen enthält
        /// </summary>
        /// <param name="pObjekt">Das zu kopierende Objekt</param>
        /// <returns>Gibt <c>true</c> zurück wenn im internen Zwischenspeicher eine Outlook Mail enthalten ist, ansonsten <c>false</c>.</returns>
        public static bool IstFileGroupDescriptorWFormat(this IDataObject pObjekt)
        {
            return pObjekt.GetDataPresent("FileGroupDescriptorW");
        }
    }
}
