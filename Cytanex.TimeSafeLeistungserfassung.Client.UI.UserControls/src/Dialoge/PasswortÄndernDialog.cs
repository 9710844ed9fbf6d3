/*
 * Lets the signed-in user set a new password. PrüfeAltesPasswort must be set before Aktivieren,
 * which fills the read-only login and either clears and enables the old-password box or masks and
 * disables it. The OK handler checks the old password (only when checking is on), requires both
 * new entries to match, stores a hash of the new one in the employee data, saves through the
 * context's store and closes with OK.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class PasswortÄndernDialog : BasisDialog
    {
        /// <summary>
        /// Defaults to true, so the old password is required unless the caller turns checking off
        /// before activation.
        /// </summary>
        private bool mPrüfeAltesPasswort = true;

        public PasswortÄndernDialog()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mTextLogin.Text = pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrLogin;

            if (mPrüfeAltesPasswort == true)
            {
                mTextboxAltesPasswort.Text = string.Empty;
                mTextboxAltesPasswort.Enabled = true;
            }
            else
            {
                // With checking off, a fixed mask string fills the box so it does not look empty
                // while disabled.
                mTextboxAltesPasswort.Text = "xxxxxxxxxxxxxxxxxxxxx";
                mTextboxAltesPasswort.Enabled = false;
            }
        }

        public bool PrüfeAltesPasswort
        {
            get
            {
                return mPrüfeAltesPasswort;
            }
            set
            {
                mPrüfeAltesPasswort = value;
            }
        }


        /// <summary>
        /// Returns the plain text typed into the box, not the stored hash.
        /// </summary>
        public string NeuesPasswort
        {
            get
            {
                return mTextboxNeuesPasswort.Text;
            }
        }

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The || short-circuits, so StimmtPasswortÜberein is not called at all when checking
            // is off.
            if ((mPrüfeAltesPasswort == false) || (mKontext.AngemeldeterBenutzer.StimmtPasswortÜberein(mTextboxAltesPasswort.Text) == true))
            {
                // string.Equals is an ordinal, case-sensitive comparison, so "abc" and "ABC" fail;
                // two empty entries count as equal and pass.
                if (mTextboxNeuesPasswort.Text.Equals(mTextboxNeuesPasswortWiederholen.Text) == false)
                {
                    Cursor = Cursors.Default;
                    Meldungen.ZeigeInfoMeldung(this, Strings.UngleichePasswörter);
                    this.mTextboxNeuesPasswortWiederholen.FokussiereControl();
                    return;
                }
            }
            else
            {
                Cursor = Cursors.Default;
                Meldungen.ZeigeInfoMeldung(this, Strings.FalschesPasswort);
                this.mTextboxAltesPasswort.FokussiereControl();
                return;
            }

            mKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPwd = Cytanex.TimeSafeLeistungserfassung.Common.HashUtil.BerechnePasswortHash(mTextboxNeuesPasswort.Text);

            // Beide Eingaben sind gleich; ein zweiter gesalzener Hash wäre es nicht.
            mKontext.AngemeldeterBenutzer.MitarbeiterDaten._PwdBestätigung = mKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPwd;

            mKontext.Speicher.Speichere(false);

            Meldungen.ZeigeInfoMeldung(this, Strings.PasswortErfolgreichGeändert);

            // DialogResult is set before Close so the caller reads OK.
            DialogResult = DialogResult.OK;
            Cursor = Cursors.Default;

            Close();

        }

        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
