// Stand-in for the Infragistics control library (Infragistics.Win.Misc): the enumerations the callers use.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default,
        Alternate,
        BottomOnly,
        DockedLeft,
        Etched,
        Flat,
        Header,
        HeaderLine,
        HeaderSolid,
        IDEAlt,
        None,
        RaisedInner,
        RaisedSoft,
        RectangleRounded,
        Rectangular3D,
        RectangularAlternate,
        RectangularInset,
        RectangularRaisedSoft,
        RectangularRounded,
        RectangularSolid,
        Rounded,
        Rounded1,
        Rounded3,
        Rounded4,
        RoundedCorners,
        RoundedCustom,
        RoundedFast,
        RoundedFlat,
        RoundedLightSolid,
        RoundedOffice2007,
        RoundedSoft,
        RoundedSolid
    }

    public enum TileHeaderPosition
    {
        None,
        Top
    }

}
