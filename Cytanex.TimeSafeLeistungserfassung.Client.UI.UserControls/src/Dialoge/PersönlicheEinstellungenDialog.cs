/*
 * Edits the user's personal settings in a property grid. Aktivieren reads a fresh copy and shows
 * it. The settings are saved and passed to WinUI.KontextDaten only when the form closes with OK;
 * every other way of closing drops the edits. Abmelden closes with Cancel and sets _Abmelden,
 * which the caller reads after the dialog returns.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Zeigt die persönlichen Einstellungen des Benutzers zum Bearbeiten (Namen und Beschreibungen stehen an den
    /// Eigenschaften von <see cref="PersönlicheEinstellungen"/>). OK speichert sie, Abbrechen verwirft die
    /// Änderungen; Abmelden schliesst den Dialog, damit die Anwendung neu startet (<see cref="_Abmelden"/>).
    /// </summary>
    public class PersönlicheEinstellungenDialog : BasisDialog
    {
        readonly PropertyGrid mPropertyGrid = new PropertyGrid();
        readonly Button mButtonOK = new Button();
        readonly Button mButtonAbbrechen = new Button();
        readonly Button mButtonAbmelden = new Button();
        /// <summary>
        /// Stays null until Aktivieren; the FormClosed handler then saves nothing.
        /// </summary>
        PersönlicheEinstellungen mEinstellungen;

        public PersönlicheEinstellungenDialog()
        {
            SuspendLayout();
            Text = "Persönliche Einstellungen";
            ClientSize = new Size(600, 500);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.Sizable;
            Name = "PersönlicheEinstellungenDialog";

            // With a client width of 600, OK lands at x 384 and Abbrechen at x 492, each 100 wide,
            // leaving an 8 pixel margin; the right anchor keeps them there when the sizable form
            // is resized, while Abmelden stays at the left.
            Panel lKnöpfe = new Panel { Width = ClientSize.Width, Dock = DockStyle.Bottom, Height = 40 };
            mButtonOK.Text = "OK";
            mButtonOK.DialogResult = DialogResult.OK;
            mButtonAbbrechen.Text = "Abbrechen";
            mButtonAbbrechen.DialogResult = DialogResult.Cancel;
            mButtonAbmelden.Text = "Abmelden";
            mButtonAbmelden.Click += ButtonAbmelden_Click;
            mButtonAbmelden.SetBounds(8, 8, 100, 25);
            mButtonOK.SetBounds(ClientSize.Width - 216, 8, 100, 25);
            mButtonAbbrechen.SetBounds(ClientSize.Width - 108, 8, 100, 25);
            mButtonOK.Anchor = mButtonAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lKnöpfe.Controls.AddRange(new Control[] { mButtonAbmelden, mButtonOK, mButtonAbbrechen });

            mPropertyGrid.Dock = DockStyle.Fill;
            mPropertyGrid.ToolbarVisible = false;
            Controls.Add(mPropertyGrid);
            Controls.Add(lKnöpfe);
            AcceptButton = mButtonOK;
            CancelButton = mButtonAbbrechen;
            // Saving hangs on FormClosed rather than on the OK click, so it runs however the form
            // closes and decides by DialogResult alone.
            FormClosed += PersönlicheEinstellungenDialog_FormClosed;
            ResumeLayout(true);
        }

        /// <summary>
        /// <c>True</c>, wenn der Benutzer sich abmelden will.
        /// </summary>
        public bool _Abmelden { get; private set; }

        /// <summary>
        /// Bearbeitet wird eine frisch gelesene Kopie, damit Abbrechen nichts an den geltenden Einstellungen ändert.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mEinstellungen = PersönlicheEinstellungen.Lesen();
            mPropertyGrid.SelectedObject = mEinstellungen;
        }

        void ButtonAbmelden_Click(object sender, EventArgs e)
        {
            _Abmelden = true;
            // Cancel makes the FormClosed handler skip saving, so logging out discards any edits
            // made in the grid.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void PersönlicheEinstellungenDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves first, then hands the same instance to the running application.
            if (DialogResult != DialogResult.OK || mEinstellungen == null)
            {
                return;
            }
            mEinstellungen.Speichern();
            WinUI.KontextDaten.ÜbernehmeBenutzerabhängigeEinstellungen(mEinstellungen);
        }
    }
}
