using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
    /// <summary>
    /// Hauptfenster des FIBU-Exports mit den Panels Export, Währungen und Einstellungen. Beim
    /// Wechseln wird das bisherige Panel deaktiviert und das gewählte aktiviert, beim Schliessen
    /// wird das aktive Panel deaktiviert (dabei speichern die Panels).
    /// </summary>
    public class HauptFenster : Form, IOptionen
    {
        private ToolStrip mNavigation;
        private Panel mInhalt;
        private PanelBasis mAktivesPanel;

        /// <summary>
        /// Erstellt das Hauptfenster und zeigt das Panel Export.
        /// </summary>
        public HauptFenster()
        {
            this.Text = "TimeSafe FIBU-Export";
            this.Size = new Size(1000, 760);
            this.StartPosition = FormStartPosition.CenterScreen;

            mInhalt = new Panel();
            mInhalt.Dock = DockStyle.Fill;
            mNavigation = new ToolStrip();
            mNavigation.Dock = DockStyle.Top;
            mNavigation.GripStyle = ToolStripGripStyle.Hidden;

            FügePanelHinzu("Export", new PanelExport(), Properties.Resources.notes_save_24);
            FügePanelHinzu("Währungen", new PanelWährungen(), Properties.Resources.money_bag_save_24);
            FügePanelHinzu("Einstellungen", new PanelEinstellungen(), Properties.Resources.notes_pen_24);

            this.Controls.Add(mInhalt);
            this.Controls.Add(mNavigation);
            this.FormClosing += HauptFenster_FormClosing;
            this.Load += delegate { Wechsle((PanelBasis)mNavigation.Items[0].Tag); };
        }

        private void FügePanelHinzu(string pTitel, PanelBasis pPanel, Image pBild)
        {
            pPanel.Visible = false;
            pPanel.Dock = DockStyle.Fill;
            mInhalt.Controls.Add(pPanel);

            ToolStripButton lKnopf = new ToolStripButton(pTitel, pBild);
            lKnopf.Name = "mKnopf" + pTitel;
            lKnopf.Tag = pPanel;
            lKnopf.Click += delegate { Wechsle(pPanel); };
            mNavigation.Items.Add(lKnopf);
        }

        /// <summary>
        /// Das aktive Panel.
        /// </summary>
        public PanelBasis AktivesPanel
        {
            get { return mAktivesPanel; }
        }

        /// <summary>
        /// Deaktiviert das aktive Panel und aktiviert das gewählte.
        /// </summary>
        public void Wechsle(PanelBasis pPanel)
        {
            if (pPanel == mAktivesPanel)
            {
                return;
            }
            if (mAktivesPanel != null)
            {
                mAktivesPanel.DeAktivieren();
            }
            mAktivesPanel = pPanel;
            foreach (ToolStripItem lKnopf in mNavigation.Items)
            {
                ((ToolStripButton)lKnopf).Checked = lKnopf.Tag == pPanel;
            }
            pPanel.Aktivieren(this);
        }

        private void HauptFenster_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mAktivesPanel != null)
            {
                mAktivesPanel.DeAktivieren();
                mAktivesPanel = null;
            }
        }
    }
}
