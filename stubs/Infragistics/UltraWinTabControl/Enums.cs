// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinTabControl): the enumerations the callers use.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle
    {
        Default,
        Wizard
    }

}
