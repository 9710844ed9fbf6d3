/*
 * Builds a fixed-size dialog entirely in code, with text boxes for a name and a path, a check box
 * and OK and Cancel buttons. The OK click handler keeps the dialog open while the path is blank.
 * Otherwise it fills Ordner from the trimmed inputs, and the dialog closes with OK. Cancelling
 * leaves Ordner unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Dialog, in dem ein Outlook-Kontaktordner von Hand erfasst wird (Name, Pfad, rekursiv). Mit OK
    /// steht der Ordner in <see cref="Ordner"/>.
    /// </summary>
    public class P5012_AdressImportOutlook_Ordner_Form : Form
    {
        private readonly TextBox mTextBoxName;
        private readonly TextBox mTextBoxPfad;
        private readonly CheckBox mCheckBoxRekursiv;
        private readonly Button mButtonOK;
        private readonly Button mButtonAbbrechen;

        public P5012_AdressImportOutlook_Ordner_Form()
        {
            Text = "Outlook-Ordner hinzufügen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 150);

            Controls.Add(new Label { Text = "Name", Location = new Point(12, 15), Size = new Size(80, 20) });
            mTextBoxName = new TextBox { Name = "mTextBoxName", Location = new Point(100, 12), Size = new Size(305, 22) };
            Controls.Add(mTextBoxName);
            Controls.Add(new Label { Text = "Pfad", Location = new Point(12, 45), Size = new Size(80, 20) });
            mTextBoxPfad = new TextBox { Name = "mTextBoxPfad", Location = new Point(100, 42), Size = new Size(305, 22) };
            Controls.Add(mTextBoxPfad);
            mCheckBoxRekursiv = new CheckBox { Name = "mCheckBoxRekursiv", Text = "Unterordner einlesen", Location = new Point(100, 72), Size = new Size(305, 22) };
            Controls.Add(mCheckBoxRekursiv);
            mButtonOK = new Button { Name = "mButtonOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(240, 110), Size = new Size(80, 26) };
            mButtonAbbrechen = new Button { Name = "mButtonAbbrechen", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(325, 110), Size = new Size(80, 26) };
            Controls.Add(mButtonOK);
            Controls.Add(mButtonAbbrechen);
            // Enter triggers the same click handler as clicking OK, so it gets the same path
            // check. Escape closes the dialog with Cancel.
            AcceptButton = mButtonOK;
            CancelButton = mButtonAbbrechen;
            mButtonOK.Click += mButtonOK_Click;
        }

        /// <summary>
        /// Der erfasste Ordner; null, solange der Dialog nicht mit OK geschlossen wurde.
        /// </summary>
        public P5012_AdressImportOutlook.OutlookKontaktOrdner Ordner { get; private set; }

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            // Without a path Outlook cannot find the folder, so the dialog stays open.
            if (string.IsNullOrWhiteSpace(mTextBoxPfad.Text))
            {
                // OK's preset DialogResult would close the form after this handler returns.
                // Resetting it to None cancels that close.
                DialogResult = DialogResult.None;
                mTextBoxPfad.Focus();
                return;
            }
            // A blank name falls back to the trimmed path. For example, a name of "  " and a path
            // of " Kontakte " give "Kontakte" for both Name and Pfad.
            Ordner = new P5012_AdressImportOutlook.OutlookKontaktOrdner
            {
                Name = string.IsNullOrWhiteSpace(mTextBoxName.Text) ? mTextBoxPfad.Text.Trim() : mTextBoxName.Text.Trim(),
                Pfad = mTextBoxPfad.Text.Trim(),
                Rekursiv = mCheckBoxRekursiv.Checked
            };
        }
    }
}
