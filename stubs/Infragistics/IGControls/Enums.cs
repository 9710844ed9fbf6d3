// Stand-in for the Infragistics control library (Infragistics.Win.IGControls): the enumerations the callers use.
namespace Infragistics.Win.IGControls
{
    public enum MenuStyle
    {
        Default
    }

}
