/*
 * Shows a modal dialog with the message, a blank line and the exception's ToString text, which
 * includes inner exceptions, in a read-only scrollable box. The constructor is private, so the
 * dialog is built only through Anzeigen, which shows it for the owner and disposes it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.EAP.Client
{
    /// <summary>
    /// Zeigt eine Exception mit Titel, Meldung und allen Details (inkl. InnerExceptions) an.
    /// </summary>
    public class FormException : Form
    {
        private FormException(string pTitel, string pMeldung, Exception pException)
        {
            Text = pTitel;
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            TextBox fDetails = new TextBox();
            fDetails.Multiline = true;
            fDetails.ReadOnly = true;
            fDetails.ScrollBars = ScrollBars.Both;
            fDetails.Dock = DockStyle.Fill;
            // With a null exception only the message and two line breaks remain.
            fDetails.Text = pMeldung + Environment.NewLine + Environment.NewLine + (pException == null ? "" : pException.ToString());
            Button fOK = new Button();
            fOK.Text = "OK";
            fOK.DialogResult = DialogResult.OK;
            fOK.Dock = DockStyle.Bottom;
            Controls.Add(fDetails);
            Controls.Add(fOK);
            // OK is both the accept and the cancel button, so Enter and Escape both close the
            // dialog with DialogResult.OK.
            AcceptButton = fOK;
            CancelButton = fOK;
        }

        public static void Anzeigen(string pTitel, string pMeldung, Exception pException, Form pBesitzer)
        {
            using (FormException fForm = new FormException(pTitel, pMeldung, pException))
            {
                fForm.ShowDialog(pBesitzer);
            }
        }
    }
}
