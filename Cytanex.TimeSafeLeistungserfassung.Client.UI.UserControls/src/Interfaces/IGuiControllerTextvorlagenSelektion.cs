/*
 * Single call that shows text template selection for a caller implementing ITextvorlagenSelektion;
 * it does not extend IGuiController.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IGuiControllerTextvorlagenSelektion
    {
        #region Methoden
        void ZeigeTextvorlagenSelektion(ITextvorlagenSelektion pAufrufer);
        #endregion
    }
}
