using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// State of the service-entry work area shared by its views. GuiControllerProjekte remembers here the last "new"
    /// action of the project tree (NeueAktivität, NeuesProjekt or NeueProjektvorlage) for a later "repeat last new".
    /// </summary>
    public static class Leistungserfassung
    {
        /// <summary>The last "new" action of the project tree; null until one was carried out.</summary>
        public static ViewAktionAngefordertEventArgs.AktionWert? LetzteAktionNeuerEintrag { get; set; }
    }
}
