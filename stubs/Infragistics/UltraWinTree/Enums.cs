// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinTree): the enumerations the callers use.
namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle
    {
        Default,
        CheckBox
    }

}
