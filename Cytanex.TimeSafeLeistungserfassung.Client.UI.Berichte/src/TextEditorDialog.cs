using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Grösserer Editor für einen Text (z.B. die SQL-Abfragen der Adressimporte P5011 und P5013): der Aufrufer
    /// setzt Titel und Text mit SetzeEigenschaften, zeigt den Dialog an und übernimmt danach TextAlsString.
    /// </summary>
    public class TextEditorDialog : BasisDialog
    {
        readonly TextBox mTextBox = new TextBox();
        readonly Button mButtonOK = new Button();

        public TextEditorDialog()
        {
            Text = "Text";
            StartPosition = FormStartPosition.CenterParent;
            Width = 700;
            Height = 500;

            mTextBox.Multiline = true;
            mTextBox.AcceptsReturn = true;
            mTextBox.AcceptsTab = true;
            mTextBox.ScrollBars = ScrollBars.Both;
            mTextBox.WordWrap = false;
            mTextBox.Dock = DockStyle.Fill;

            mButtonOK.Text = "OK";
            mButtonOK.DialogResult = DialogResult.OK;
            mButtonOK.Dock = DockStyle.Bottom;
            Controls.Add(mTextBox);
            Controls.Add(mButtonOK);
            CancelButton = mButtonOK;
        }

        /// <summary>
        /// Setzt den Titel des Dialogs und den zu bearbeitenden Text.
        /// </summary>
        /// <param name="pTitel">Titel des Dialogs</param>
        /// <param name="pText">Der zu bearbeitende Text</param>
        public void SetzeEigenschaften(string pTitel, string pText)
        {
            Text = pTitel;
            mTextBox.Text = pText ?? string.Empty;
        }

        /// <summary>
        /// Der (bearbeitete) Text.
        /// </summary>
        public string TextAlsString
        {
            get { return mTextBox.Text; }
        }
    }
}
