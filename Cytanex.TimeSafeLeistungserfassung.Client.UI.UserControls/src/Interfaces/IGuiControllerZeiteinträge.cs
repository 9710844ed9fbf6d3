/*
 * Extends IGuiController for time entries: starting a multiple entry from an activity, switching
 * stamp functions, and reloading the list from the database for a date, employee ID and activity
 * ID.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IGuiControllerZeiteinträge : IGuiController
    {
        #region Methoden & Events
        void NeuerMehrfacherZeiteintrag(TActivity pTätigkeit);
        /// <summary>
        /// Write-only property: it has a setter and no getter.
        /// </summary>
        bool StempelfunktionenAktiv 
        {
            set;
        }
        void AktualisiereListeAusDB(DateTime pDatum, int pMitarbeiterID, int pTätigkeitsID);
        #endregion
    }
}
