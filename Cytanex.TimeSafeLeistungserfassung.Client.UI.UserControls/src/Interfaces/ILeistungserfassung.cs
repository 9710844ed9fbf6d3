/*
 * Small contract that returns the current employee as a TEmployee and exposes the Leistungsart
 * through a read-only Art property.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface ILeistungserfassung
    {
        #region öffentliche Methoden und Events
        TEmployee LiefereAktuellenMitarbeiter();
        Leistungsart Art { get; }
        #endregion
    }
}
