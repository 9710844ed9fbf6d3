/*
 * Looks up an additional attribute's value by its Guid, either raw or as formatted text.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IZusätzlicheAttribute
    {
        AttributWert LiefereAttributWert(Guid pAttributID);
        string LiefereAttributWertFormatiert(Guid pAttributID);
    }

}
