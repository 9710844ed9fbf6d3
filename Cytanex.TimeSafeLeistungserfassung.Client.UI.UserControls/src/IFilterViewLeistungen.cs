/*
 * Read-only filter contract that extends IFilterView with an optional Von/Bis date range,
 * Organisationseinheit and Mitarbeiter (each exposed as a nullable ID and as an object), an
 * Aufgeklappt flag, a search string, a Kunde and a Projektelement. It only exposes getters, so
 * callers can read these values but never set them through the interface.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public interface IFilterViewLeistungen : IFilterView
    {
        DateTime? Von { get; }
        DateTime? Bis { get; }
        int? OrganisationseinheitID { get; }
        TDepartment Organisationseinheit { get; }
        int? MitarbeiterID { get; }
        TEmployee Mitarbeiter { get; }
        bool Aufgeklappt { get; }
        string Suchtext { get; }
        IKunde Kunde { get; }
        TStructure Projektelement { get; }
    }
}
