/*
 * Combines a header with a text filter and a project folder/document grid, and couples them
 * through one GUI controller. The controller is created in SetzeDatenquelle, handles the header's
 * actions in FühreAktionAus, and saves its layout and is disposed in DeAktivieren.
 * SetzeDatenquelle must run before most actions are used.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektOrdnerDokumenteGridMitFilter : BasisControl
    {
        /// <summary>
        /// Controller that links the header's text filter to the grid; it stays null until data is
        /// first set.
        /// </summary>
        private IGuiController mGuiController;

        public ProjektOrdnerDokumenteGridMitFilter()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mGrid.Aktivieren(pKontext, pBesitzer);
            FügeObservableHinzu(mGrid);
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            // Before a new controller is created, the old one is deactivated and disposed, so only
            // one controller is bound to the filter and grid at a time.
            if (mGuiController != null)
            {
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            // The new controller gets the header's text filter view, the grid and the currently
            // selected project entry.
            mGuiController = new GuiControllerProjektOrdnerDokumente(mKontext, mHeader.TextFilterView, mGrid, LiefereSelektiertenEintrag<TProject>());
            mGuiController.AktualisiereListe();
        }

        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                // Both creation actions go to the controller with the grid as the sender.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerOrdner:
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesDokument:
                {
                    mGuiController.FühreAktionAus(mGrid, new ViewAktionAngefordertEventArgs(pAktion));
                    break;
                }
                // Both actions open the detail view of the controller's current entry.
                case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
                case ViewAktionAngefordertEventArgs.AktionWert.ÖffneOrdnerDokument:
                {
                    mGuiController.ZeigeDetail();
                    break;
                }
                // This case works on the grid alone and does not need the controller.
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                {
                    mGrid.SelektiereAlleEinträge();
                    break;
                }
                case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
                {
                    // Deletion covers every selected row, not just the focused one.
                    mGuiController.LöscheEinträge(mGrid, LiefereSelektierteEinträge<IDatenObjekt>());
                    break;
                }
            }
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // The layout is stored before the controller is deactivated and disposed.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }
    }
}
