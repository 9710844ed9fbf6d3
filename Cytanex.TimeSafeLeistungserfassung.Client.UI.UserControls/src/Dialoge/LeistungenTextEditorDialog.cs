using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Larger editor for the internal and external text of a service entry (LeistungserfassungSpesen): the caller
    /// sets InternerText/ExternerText, shows the dialog and takes both texts back.
    /// The employee and spelling language given to Aktivieren are kept
    /// (Mitarbeiter, Sprache); it offers no text templates or spell checking.
    /// </summary>
    public class LeistungenTextEditorDialog : BasisDialog
    {
        readonly TextBoxMitTextzoom mTextIntern = new TextBoxMitTextzoom();
        readonly TextBoxMitTextzoom mTextExtern = new TextBoxMitTextzoom();
        readonly Button mButtonOK = new Button();

        public LeistungenTextEditorDialog()
        {
            Text = "Text";
            StartPosition = FormStartPosition.CenterParent;
            Width = 700;
            Height = 500;

            TableLayoutPanel lTabelle = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            lTabelle.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            lTabelle.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            lTabelle.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            lTabelle.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            foreach (TextBoxMitTextzoom lText in new[] { mTextExtern, mTextIntern })
            {
                lText.Multiline = true;
                lText.AcceptsReturn = true;
                lText.ScrollBars = ScrollBars.Vertical;
                lText.Dock = DockStyle.Fill;
            }
            lTabelle.Controls.Add(new Label { Text = "Externer Text", AutoSize = true });
            lTabelle.Controls.Add(mTextExtern);
            lTabelle.Controls.Add(new Label { Text = "Interner Text", AutoSize = true });
            lTabelle.Controls.Add(mTextIntern);

            mButtonOK.Text = "OK";
            mButtonOK.DialogResult = DialogResult.OK;
            mButtonOK.Dock = DockStyle.Bottom;
            Controls.Add(lTabelle);
            Controls.Add(mButtonOK);
            AcceptButton = null;
            CancelButton = mButtonOK;
        }

        public string InternerText
        {
            get { return mTextIntern.Text; }
            set { mTextIntern.Text = value ?? string.Empty; }
        }

        public string ExternerText
        {
            get { return mTextExtern.Text; }
            set { mTextExtern.Text = value ?? string.Empty; }
        }

        /// <summary>The employee whose entry is edited.</summary>
        public TEmployee Mitarbeiter { get; private set; }

        /// <summary>The language of the texts (for spell checking).</summary>
        public TLanguage.SprachenDB Sprache { get; private set; }

        public void Aktivieren(IKontext pKontext, IView pBesitzer, TEmployee pMitarbeiter, TLanguage.SprachenDB pSprache)
        {
            Aktivieren(pKontext, pBesitzer);
            Mitarbeiter = pMitarbeiter;
            Sprache = pSprache;
        }
    }
}
