using System.IO;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Lets the user choose a folder (SystemEinstellungenDialog: archive folder).
    /// </summary>
    public static class WindowsOrdnerAuswahlDialog
    {
        /// <summary>
        /// Shows the folder selection with the hint, starting in pStartOrdner (when it exists). Returns the chosen
        /// folder, or null when the user cancels.
        /// </summary>
        public static string ZeigeAn(IWin32Window pBesitzer, string pHinweis, string pStartOrdner)
        {
            using (FolderBrowserDialog lDialog = new FolderBrowserDialog())
            {
                lDialog.Description = pHinweis;
                lDialog.ShowNewFolderButton = true;
                if (!string.IsNullOrWhiteSpace(pStartOrdner) && Directory.Exists(pStartOrdner))
                {
                    lDialog.SelectedPath = pStartOrdner;
                }
                return lDialog.ShowDialog(pBesitzer) == DialogResult.OK ? lDialog.SelectedPath : null;
            }
        }
    }
}
