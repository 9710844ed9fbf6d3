/*
 * Extends IGuiController with two customer actions, each taking the IKunde to act on and the
 * owning view.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IGuiControllerKunde : IGuiController
    {
        #region Methoden
        void ZeigeWebseite(IKunde pKunde, IView pBesitzer);
        void KopiereInZwischenablage(IKunde pKunde, IView pBesitzer);
        #endregion
    }
}
