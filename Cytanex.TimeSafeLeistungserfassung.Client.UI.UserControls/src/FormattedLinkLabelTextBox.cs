/*
 * Turns a label into a clickable link when its attached text field holds non-blank text, and only
 * while it is active. Setting _TextFeld subscribes to that field's TextChanged, so font, colour
 * and cursor follow the text as it is typed. Aktivieren and Deaktivieren switch the active state
 * and refresh the look. A click builds a mailto, http or tel address from the trimmed text, as
 * chosen by _LinkAufrufTyp, and opens it with Process.Start.
 */
using Infragistics.Win.Misc;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Beschriftung eines Textfeldes mit E-Mail-Adresse, Webseite oder Telefonnummer: steht im Feld ein Wert, wird
    /// die Beschriftung zum Link, der die Adresse im E-Mail-Programm, im Browser oder im Telefonprogramm öffnet.
    /// </summary>
    public class FormattedLinkLabelTextBox : UltraLabel
    {
        public enum LinkAufrufTypWerte
        {
            Mail,
            Webseite,
            Telefon
        }

        Control mTextFeld;
        bool mAktiv = true;

        /// <summary>
        /// Mail is the enum's first member, so it is also the value a new instance starts with.
        /// </summary>
        [DefaultValue(LinkAufrufTypWerte.Mail)]
        public LinkAufrufTypWerte _LinkAufrufTyp { get; set; }

        /// <summary>
        /// Das Textfeld mit der Adresse.
        /// </summary>
        [DefaultValue(null)]
        public Control _TextFeld
        {
            get { return mTextFeld; }
            set
            {
                // The old field is unsubscribed first, so a replaced field stops updating this
                // label.
                if (mTextFeld != null)
                {
                    mTextFeld.TextChanged -= TextFeld_TextChanged;
                }
                mTextFeld = value;
                if (mTextFeld != null)
                {
                    mTextFeld.TextChanged += TextFeld_TextChanged;
                }
                // Refreshes at once because the new field may already hold text.
                AktualisiereDarstellung();
            }
        }

        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }

        /// <summary>
        /// Der Link ist nur aktiv, solange die View aktiviert ist.
        /// </summary>
        public void Aktivieren(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView pBesitzer)
        {
            mAktiv = true;
            AktualisiereDarstellung();
        }

        public void Deaktivieren()
        {
            mAktiv = false;
            AktualisiereDarstellung();
        }

        bool IstLink
        {
            // Whitespace-only text counts as empty, so no link is shown.
            get { return mAktiv && mTextFeld != null && !string.IsNullOrWhiteSpace(mTextFeld.Text); }
        }

        void TextFeld_TextChanged(object sender, EventArgs e)
        {
            AktualisiereDarstellung();
        }

        void AktualisiereDarstellung()
        {
            // Builds a new font from the current one and toggles only the underline bit, keeping
            // bold or italic.
            Font = new Font(Font, IstLink ? Font.Style | FontStyle.Underline : Font.Style & ~FontStyle.Underline);
            ForeColor = IstLink ? Color.Blue : SystemColors.ControlText;
            Cursor = IstLink ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Click handlers still run through base.OnClick, even when nothing is opened.
            if (!IstLink)
            {
                return;
            }
            string lWert = mTextFeld.Text.Trim();
            switch (_LinkAufrufTyp)
            {
                case LinkAufrufTypWerte.Mail:
                    Process.Start("mailto:" + lWert);
                    break;
                case LinkAufrufTypWerte.Webseite:
                    Process.Start(lWert.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? lWert : "http://" + lWert);
                    break;
                case LinkAufrufTypWerte.Telefon:
                    // Spaces are removed, e.g. "12 34" becomes "tel:1234".
                    Process.Start("tel:" + lWert.Replace(" ", string.Empty));
                    break;
            }
        }
    }
}
