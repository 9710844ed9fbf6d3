/*
 * A link label that copies the enabled state of an assigned text box and adds its shortcut key, in
 * parentheses, to its own caption. Setting _TextBox subscribes to that box's EnabledChanged event.
 * The constructor calls InitializeComponent, which hooks the label's TextChanged handler, and that
 * handler rewrites Text whenever the shortcut is not yet shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Die Klasse LinkLabelTextbox
    /// </summary>
    public class LinkLabelTextbox : LinkLabel
    {
        /// <summary>
        /// Die Textbox
        /// </summary>
        private TextBoxTextvorlage mTextBox = null;
        /// <summary>
        /// Shortcut Tasten
        /// </summary>
        private Keys mShortCutKeys;

        private IContainer components = null;

        /// <summary>
        /// Initialisiert neue Instanz der <see cref="LinkLabelTextbox"/> Klasse
        /// </summary>
        public LinkLabelTextbox()
          : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Property Für die Linkbox
        /// </summary>
        [DefaultValue(null), Browsable(true)]
        public TextBoxTextvorlage _TextBox
        {
            get
            {
                return mTextBox;
            }
            set
            {
                mTextBox = value;
                // A null value only clears the field and attaches no handler.
                if (value != null)
                    value.EnabledChanged += new EventHandler(_TextBox_EnabledChanged);
            }
        }

        /// <summary>
        /// Speichert oder liest die Kurzbefehlstasten aus.
        /// </summary>
        [DefaultValue(new Keys()), Browsable(true)]
        public Keys _ShortCutKeys
        {
            get
            {
                return mShortCutKeys;
            }
            set
            {
                mShortCutKeys = value;
            }
        }

        /// <summary>
        /// Methode Für Events von Linkboxc
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void _TextBox_EnabledChanged(object sender, EventArgs e)
        {
            // Only TextBox senders are copied; any other sender leaves Enabled as it is.
            if (sender is TextBox)
                this.Enabled = (sender as TextBox).Enabled;
        }

        private void LinkLabelTextbox_TextChanged(object sender, EventArgs e)
        {
            // Keys.None turns the suffix off. For example, with F5 set, "Kunde:" becomes "Kunde
            // (F5):". The check ignores case, so a caption that already contains "(f5)" stays
            // unchanged. Assigning Text raises TextChanged again, but the suffix is found on that
            // second pass, so the handler stops there.
            if (mShortCutKeys != Keys.None)
                if (!this.Text.ToLower().Contains("(" + mShortCutKeys.ToString().ToLower() + ")"))
                {
                    string text = this.Text;
                    // The trailing colon is removed so that the result ends with exactly one
                    // colon, after the suffix.
                    if (text.EndsWith(":"))
                        text = text.Substring(0, text.Length - 1);
                    text += " (" + mShortCutKeys.ToString() + "):";
                    this.Text = text;
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextChanged += new EventHandler(LinkLabelTextbox_TextChanged);
            this.ResumeLayout(false);
        }
    }
}
