/*
 * Shows a master-data list as a title header above a grid and hands loading and editing to a
 * controller made by the factory delegate given to the constructor. Aktivieren activates the
 * header and the grid, builds the controller from the context and the grid, then loads the list.
 * Aktualisiere swaps in a fresh context and reloads. DeAktivieren saves the layout, then
 * deactivates and disposes the controller. Aktualisiere and FügeObservableHinzu use the controller
 * without a null check, so they must follow Aktivieren.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Eine Stammdaten-Liste ohne eigene Ansicht im Hauptfenster: ein Grid mit seinem Controller (Freie Felder:
    /// <see cref="StammdatenZusätzlicheAttributeGrid"/> zum Anzeigen und Bearbeiten; Aktivitätstypen:
    /// <see cref="AktivitätstypenGrid"/>, bearbeitet im Detail-Dialog). Der Filter ist leer, die Bc-Klasse liefert damit alle
    /// Einträge.
    /// </summary>
    public class StammdatenListe : BasisControl, IArbeitsbereichView
    {
        private readonly HeaderMitTextFilter mHeader;
        private readonly BasisGrid mGrid;
        private readonly Func<IKontext, BasisGrid, IGuiController> mErzeugeController;
        private IGuiController mGuiController;
        private bool mIstAktiv;

        public StammdatenListe(string pTitel, BasisGrid pGrid, Func<IKontext, BasisGrid, IGuiController> pErzeugeController)
        {
            // Filter and extended filter are off, so the header shows only the title.
            mHeader = new HeaderMitTextFilter(pTitel)
            {
                Dock = DockStyle.Top, _Filter = false, _ErweiterterFilter = false,
                _Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold)
            };
            mGrid = pGrid;
            mGrid.Dock = DockStyle.Fill;
            mErzeugeController = pErzeugeController;
            // The control added last is docked first, so the header takes the top strip and the
            // grid fills what remains; in the other order the grid would lie partly under the
            // header.
            Controls.Add(mGrid);
            Controls.Add(mHeader);
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);
            // Each activation builds a new controller, and DeAktivieren disposes it, so no
            // controller is carried from one activation to the next.
            mGuiController = mErzeugeController(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Liest die Liste in einem neuen Kontext, nicht aus den Objekten des alten.
        /// </summary>
        public override void Aktualisiere()
        {
            // The controller is pointed at the new context before AktualisiereListe, so the reload
            // reads through the fresh context and not the disposed one.
            mKontext?.Dispose();
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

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
            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
        }

        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                mIstAktiv = value;
                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }
                // Setting false detaches the grid's data source; setting true does not bind it
                // again.
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        public bool SindDatenGültig { get { return true; } }
    }
}
