/*
 * Contract for time-controlled objects: a settable time budget and expected difference, a
 * designation, a sort index, an active flag, an hourly rate and the budget-times-rate product.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Interfaces
{
    public interface IZeitkontrolleObjekt
    {
        Nullable<int> LTimeBudget { get; set; }
        Nullable<int> LExpectedTimeDifference { get; set; }
        string StrDesignation { get; }
        Int32 _LSortIndex { get; }
        bool BActive { get; set; }

        Nullable<decimal> Stundensatz { get; }
        Nullable<decimal> ZeitbudgetXStundensatz { get; }

    }
}
