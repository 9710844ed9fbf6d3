/*
 * A Panel that stays a one-pixel-high horizontal line: each Resize sets Height back to 1, and a
 * flag keeps the nested Resize this causes from acting.
 */
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class HorizontaleLinie : Panel
    {
        #region Viriablen

        private bool mResizeErlaubt = true;

        #endregion

        #region Konstruktoren

        public HorizontaleLinie()
        {
            InitializeComponent();
        }

        #endregion

        #region Ereignisbehandlungen

        private void HorizontaleLinie_Resize(object sender, EventArgs e)
        {
            if (mResizeErlaubt)
            {
                // Cleared first because setting Height raises Resize again; that nested call then
                // skips instead of recursing.
                mResizeErlaubt = false;
                Height = 1;
                mResizeErlaubt = true;
            }
        }
        #endregion
    }
}
