// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinMaskedEdit): the enumerations the callers use.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditAction
    {
        NextSection,
        PrevSection
    }

    public enum MaskedEditTabNavigation
    {
        Default,
        NextControl
    }

}
