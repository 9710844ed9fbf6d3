// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinEditors): the enumerations the callers use.
namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType
    {
        Integer,
        Currency,
        Decimal,
        Double
    }

    public enum SpinWrapBehavior
    {
        Default,
        AutoSelectedField,
        Months,
        Segment,
        WrapAll
    }

}
