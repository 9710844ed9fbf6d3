/*
 * Change-tracking contract: creator and creation time, optional last change and changer, flags for
 * changes caused by another object or by the system, and the parent object's last change.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IÄnderungsverfolgung
    {
        string Ersteller { get; set; }
        DateTime ErstelltAm { get; set; }

        DateTime? LetzteÄnderung { get; set; }
        string LetzterÄnderer { get; set; }

        bool _ÄnderungDurchAnderesObjektVerursacht { get; set; }
        bool _ÄnderungDurchSystemVerursacht { get; set; }

        DateTime? VaterObjektLetzteÄnderung { get; set; }
        string VaterObjektLetzterÄnderer { get; set; }
    }
}
