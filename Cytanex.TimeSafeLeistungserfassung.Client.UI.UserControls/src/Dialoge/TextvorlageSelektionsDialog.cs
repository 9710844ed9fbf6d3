/*
 * Shows a modal dialog with a filtered text-template grid. Callers get a fresh instance from Neu
 * and call ZeigeTextvorlagen, which binds the grid to the context and caller, blocks until the
 * dialog closes, then deactivates the grid and dialog. Escape closes it.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class TextvorlageSelektionsDialog : BasisDialog
    {
        private TextvorlageSelektionsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read creates a new dialog; the constructor is private.
        /// </summary>
        public static TextvorlageSelektionsDialog Neu
        {
            get 
            { 
                TextvorlageSelektionsDialog lDialog = new TextvorlageSelektionsDialog();
                return lDialog;
            }
        }

        public DialogResult ZeigeTextvorlagen(IKontext pKontext, ITextvorlagenSelektion pAufrufer)
        {
            mTextvorlagen.Aktivieren(pKontext, pAufrufer);

            // The caller also serves as owner window of the modal dialog.
            DialogResult lAntwort = ShowDialog(pAufrufer);

            mTextvorlagen.DeAktivieren();
            DeAktivieren();

            return lAntwort;
        }

        private void TextvorlageSelektionsForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before focused grid controls.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
