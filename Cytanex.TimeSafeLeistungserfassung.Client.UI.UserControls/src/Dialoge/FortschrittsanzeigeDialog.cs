using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Definiert die Dialog für die Anzeige von Fortschritten.
    /// </summary>
    /// <seealso cref="Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.BasisDialog" />
    public partial class FortschrittsanzeigeDialog : BasisDialog
    {
        /// <summary>
        /// Set only by the cancel button or the setter. The dialog stays open, so the running job
        /// has to poll Abgebrochen and stop itself.
        /// </summary>
        private bool mAbgebrochen;

        /// <summary>
        /// Neues Objekt mit Parametern
        /// </summary>
        /// <param name="pAnzahlEinträge">Maximaler Wert der Fortschrittsanzeige</param>
        /// <param name="pDialogTitel">Text in der Form im Format der Formatierungsfunktion</param>
        /// <param name="pTitel">Text im Fortschritt im Format der Formatierungsfunktion</param>
        /// <returns>Dialog</returns>
        public static FortschrittsanzeigeDialog Neu(int pAnzahlEinträge, string pDialogTitel,  string pTitel)
        {
            // Both texts take the count as {0}. For example, "{0} entries" with 12 gives "12
            // entries", and a stray brace throws FormatException.
            FortschrittsanzeigeDialog nachricht = new FortschrittsanzeigeDialog
            {
                Text = string.Format(pDialogTitel, pAnzahlEinträge)
            };
            nachricht.mLabelTitel.Text = string.Format(pTitel, pAnzahlEinträge);
            nachricht.mUltraProgressBar.Minimum = 0;
            nachricht.mUltraProgressBar.Value = 0;
            nachricht.mUltraProgressBar.Maximum = pAnzahlEinträge;
            // OK stays disabled until Beende is called. With no control box, OK is the only way to
            // close the dialog here.
            nachricht.mButtonOK.Enabled = false;
            nachricht.mButtonAbbrechen.Enabled = true;

            return nachricht;
        }

        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz von der <see cref="FortschrittsanzeigeDialog"></see>-Klasse.
        /// </summary>
        private FortschrittsanzeigeDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Aktualisiert den Fortschritt
        /// </summary>
        /// <param name="pEintrag">Wert</param>
        /// <param name="pStatus">Untertitel</param>
        public void Aktualisiere(int pEintrag, string pStatus)
        {
            mLabelStatus.Text = pStatus;
            // pEintrag is expected to lie between 0 and the count given to Neu. Refresh repaints
            // at once, so progress shows even while the caller keeps the UI thread busy.
            mUltraProgressBar.Value = pEintrag;
            mUltraProgressBar.Refresh();
        }
        /// <summary>
        /// Beendet die Fortschrittsanzeige
        /// </summary>
        public void Beende()
        {
            mButtonAbbrechen.Enabled = false;
            mButtonOK.Enabled = true;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Zeigt an ob der Dialog abgebrochen wurde
        /// </summary>
        public bool Abgebrochen
        {
            get { return mAbgebrochen; }
            set { mAbgebrochen = value; }
        }

        #endregion

        #region Eventhandler

        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            mAbgebrochen = true;
        }

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
