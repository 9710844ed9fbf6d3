using System;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Anmeldung mit Login und Passwort; der Dialog schliesst sich erst, wenn <see cref="Anmeldung.PrüfeAnmeldung"/>
    /// den Benutzer annimmt oder die Anmeldung abgebrochen wird.
    /// </summary>
    public class AnmeldeDialog : Form
    {
        private readonly IKontext mKontext;
        private readonly Anmeldung mAnmeldung;
        private readonly TextBox mTextBoxLogin = new TextBox();
        private readonly TextBox mTextBoxPasswort = new TextBox();
        private readonly Label mLabelFehler = new Label();

        public AnmeldeDialog(IKontext pKontext, Anmeldung pAnmeldung)
        {
            mKontext = pKontext;
            mAnmeldung = pAnmeldung;

            Text = Konstanten.ProduktName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 150);

            Controls.Add(new Label { Text = "Login", Location = new Point(12, 15), AutoSize = true });
            mTextBoxLogin.SetBounds(100, 12, 208, 20);
            Controls.Add(mTextBoxLogin);
            Controls.Add(new Label { Text = "Passwort", Location = new Point(12, 45), AutoSize = true });
            mTextBoxPasswort.SetBounds(100, 42, 208, 20);
            mTextBoxPasswort.UseSystemPasswordChar = true;
            Controls.Add(mTextBoxPasswort);
            mLabelFehler.SetBounds(12, 70, 296, 36);
            mLabelFehler.ForeColor = Color.Red;
            Controls.Add(mLabelFehler);

            Button lButtonOK = new Button { Text = "OK", Location = new Point(152, 114), Size = new Size(75, 25) };
            lButtonOK.Click += ButtonOK_Click;
            Button lButtonAbbrechen = new Button { Text = "Abbrechen", Location = new Point(233, 114), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(lButtonOK);
            Controls.Add(lButtonAbbrechen);
            AcceptButton = lButtonOK;
            CancelButton = lButtonAbbrechen;
            ActiveControl = mTextBoxLogin;
        }

        /// <summary>
        /// Der angenommene Benutzer (nach <see cref="DialogResult.OK"/>).
        /// </summary>
        public IBenutzer Benutzer { get; private set; }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                Benutzer = mAnmeldung.PrüfeAnmeldung(mKontext, mTextBoxLogin.Text, mTextBoxPasswort.Text);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (Benutzer == null)
            {
                mLabelFehler.Text = mAnmeldung.Anmeldefehler;
                mTextBoxPasswort.SelectAll();
                mTextBoxPasswort.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
