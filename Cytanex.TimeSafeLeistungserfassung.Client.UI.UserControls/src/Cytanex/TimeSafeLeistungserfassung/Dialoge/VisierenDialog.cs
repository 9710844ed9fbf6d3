#region Imports

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Dialoge
{
    /// <summary>
    /// Dialog zur Verwaltung der Visierungen eines Mitarbeiters
    /// </summary>
    public partial class VisierenDialog : BasisDialog
    {
        #region Private Felder

        /// <summary>
        /// This stays null until SetzeDatenquelle runs. DeAktivieren checks for that case.
        /// </summary>
        private IGuiController mGuiController;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public VisierenDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methoden

        /// <summary>
        /// Aktiviert das User Control; es steht im den übergebenen Kontext zur Verfügung.
        /// Für das View muss der GuiController konfiguriert werden, d.h.: die anzuzeigenden Daten werden geladen.
        /// </summary>
        /// <param name="pKontext">Der Kontext, in dem das Control/das Dialog arbeitet</param>
        /// <param name="pBesitzer">Die View, die diesen Dialog angezeigt hat</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The grid is activated in the same context, with this dialog as its owner, before the
            // base activation.
            mGridVisierungen.Aktivieren(pKontext, this);
            base.Aktivieren(pKontext, pBesitzer);
        }

        /// <summary>
        /// Initialisiert das Control mit der Datengrundlage
        /// </summary>
        /// <typeparam name="T">Der Typ der zu visualisierenden Daten</typeparam>
        /// <param name="pDaten">Die Datengrundlage</param>
        /// <remarks>
        /// Das erste Element der Datengrundlage ist der Mitarbeiter, dessen Visierungen angezeigt werden
        /// </remarks>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only the first element is read, and it must be a TEmployee. An empty list throws
            // here, and any other type leaves lMitarbeiter null, which is passed on to the
            // controller.
            TEmployee lMitarbeiter = pDaten[0] as TEmployee;
            mGuiController = new GuiControllerMitarbeiterVisierung(mKontext, mGridVisierungen, lMitarbeiter);
            // The dialog registers as an observer before the list is loaded, so it already
            // observes the first load.
            mGuiController.FügeObservableHinzu(this);
            mGuiController.AktualisiereListe();

            // The base call comes only after the controller exists and the list is loaded.
            base.SetzeDatenquelle(pDaten);
        }

        /// <summary>
        /// Setzt die Liste der zulässigen Aktionen; ruft <paramref name="pQuelle"/>.SetzeGültigeAktionen() nicht auf, 
        /// um Endlosrekursionen zu vermeinden
        /// </summary>
        /// <param name="pQuelle">Die Quelle dieser Aktion</param>
        /// <param name="pGültigeAktionen">Die Liste der gültigen Aktionen (die Liste kann abhängig vom Typ des zuletzt
        /// gesetzten DetailViews unterschiedlich sein)</param>
        public override void SetzeGültigeAktionen(IView pQuelle,
            List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Löschen))
            {
                // A disabled PictureBox raises no Click and does not grey its image, so the image
                // is swapped along with Enabled.
                mPictureBoxLöschen.Enabled = true;
                mPictureBoxLöschen.Image = Properties.Resources.löschen_16;
            }
            else
            {
                mPictureBoxLöschen.Enabled = false;
                mPictureBoxLöschen.Image = Properties.Resources.löschen_16_dis;
            }
            base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
        }

        #endregion

        #region Eventhandler

        void mButtonSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Überschriebene Methoden

        /// <summary>
        /// Beendet die Bearbeitung im Grid der Visierungen
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mGridVisierungen.BeendeBearbeiten();
            base.BeendeBearbeiten();
        }

        /// <summary>
        /// Meldet das Control vom Kontext ab;
        /// besteht aus: speichert das Layout, gibt den GuiController frei und ruft die Basisimplementierung auf
        /// </summary>
        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // The layout is saved while the controller is still active, before it is
                // deactivated and disposed.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            // The grid is deactivated even when no controller was ever created.
            mGridVisierungen.DeAktivieren();
            base.DeAktivieren();
        }

        #endregion

        private void mPictureBoxHinzufügen_Click(object sender, EventArgs e)
        {
            // The grid is passed as the source of the requested action.
            OnAktionAngefordert(mGridVisierungen, new ViewAktionAngefordertEventArgs(mGridVisierungen, ViewAktionAngefordertEventArgs.AktionWert.NeueVisierung));
        }

        private void mPictureBoxLöschen_Click(object sender, EventArgs e)
        {
            OnAktionAngefordert(mGridVisierungen, new ViewAktionAngefordertEventArgs(mGridVisierungen, ViewAktionAngefordertEventArgs.AktionWert.Löschen));
        }
    }
}
