using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
    /// <summary>
    /// Basis der Panels im Hauptfenster: die Gruppe Details nimmt die Controls des Panels auf,
    /// das Hauptfenster aktiviert und deaktiviert die Panels beim Wechseln und Schliessen.
    /// </summary>
    public class PanelBasis : UserControl
    {
        /// <summary>
        /// Gruppe, in welche die abgeleiteten Panels ihre Controls legen.
        /// </summary>
        protected UltraGroupBox Details;

        private IOptionen mOptionen;
        private bool mPausiert;

        /// <summary>
        /// Erstellt das Panel mit der Gruppe Details, die den ganzen Platz füllt.
        /// </summary>
        public PanelBasis()
        {
            this.Details = new UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.Details)).BeginInit();
            this.SuspendLayout();
            // The panels' designer code lays their controls out in a group of this size (PanelWährungen's
            // grid fills 894 x 690 below its tool strip, PanelEinstellungen's grids reach to 870 and are
            // anchored right): panel and group start with it, so those controls keep their right margin.
            this.Size = new System.Drawing.Size(896, 734);
            this.Details.Size = this.Size;
            this.Details.Dock = DockStyle.Fill;
            this.Details.Name = "Details";
            this.Details.TabIndex = 0;
            this.Controls.Add(this.Details);
            this.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.Details)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Die Optionen der letzten Aktivierung.
        /// </summary>
        protected IOptionen Optionen
        {
            get { return mOptionen; }
        }

        /// <summary>
        /// Zeigt das Panel an.
        /// </summary>
        /// <param name="pOptionen">Optionen des Hauptfensters</param>
        public virtual void Aktivieren(IOptionen pOptionen)
        {
            mOptionen = pOptionen;
            this.Visible = true;
            this.BringToFront();
        }

        /// <summary>
        /// Verlässt das Panel; abgeleitete Panels speichern hier ihre Änderungen.
        /// </summary>
        public virtual void DeAktivieren()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Hält das Layout an und zeigt die Sanduhr, solange Daten gelesen und gebunden werden.
        /// Ein zweiter Aufruf ohne Reaktivieren dazwischen bewirkt nichts.
        /// </summary>
        protected virtual void ControlsPausieren()
        {
            if (mPausiert)
            {
                return;
            }
            mPausiert = true;
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();
        }

        /// <summary>
        /// Nimmt das Layout wieder auf; ein Aufruf ohne vorheriges Pausieren bewirkt nichts.
        /// </summary>
        protected virtual void ControlsReaktivieren()
        {
            if (!mPausiert)
            {
                return;
            }
            mPausiert = false;
            this.ResumeLayout(true);
            this.Cursor = Cursors.Default;
        }
    }
}
