using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Die Aktivitätstypen: das <see cref="AktivitätstypenGrid"/> mit dem <see cref="GuiControllerStammdatenAktivitätstypen"/>;
    /// die Liste zeigt an (Neu, Löschen und Drucken im Kontextmenu), bearbeitet wird im Detail-Dialog. Der Filter ist
    /// leer, BcAktivitätstyp liefert damit alle Aktivitätstypen.
    /// </summary>
    public class StammdatenAktivitätstypen : BasisControl, IArbeitsbereichView
    {
        private readonly HeaderMitTextFilter mHeader = new HeaderMitTextFilter("Aktivitätstypen")
        {
            Dock = DockStyle.Top, _Filter = false, _ErweiterterFilter = false,
            _Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold)
        };
        private readonly AktivitätstypenGrid mGrid = new AktivitätstypenGrid { Dock = DockStyle.Fill };
        private IGuiController mGuiController;
        private bool mIstAktiv;

        public StammdatenAktivitätstypen()
        {
            Controls.Add(mGrid);
            Controls.Add(mHeader);
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);
            mGuiController = new GuiControllerStammdatenAktivitätstypen(pKontext, new BasisFilter(), mGrid, ListeViewVerwendung.Anzeigen);
            mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Liest die Liste in einem neuen Kontext, nicht aus den Objekten des alten.
        /// </summary>
        public override void Aktualisiere()
        {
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
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        public bool SindDatenGültig { get { return true; } }
    }
}
