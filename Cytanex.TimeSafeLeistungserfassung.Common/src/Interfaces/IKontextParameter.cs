using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    /// <summary>
    /// Context values shared by the session; the user ID is nullable, so code reading it must
    /// handle the case where no employee is signed in.
    /// </summary>
    public interface IKontextParameter
    {
        /// <summary>
        /// Die ID des angemeldeten Mitarbeiters
        /// </summary>
        Nullable<int> AngemeldeterBenutzerID { get;  set; }
        /// <summary>
        /// Der ConnectionString für die Verbindung mit der SQL-Datenbank
        /// </summary>
        string ConnectionString { get; set; }
        /// <summary>
        /// Flag, ob der Client ein .NET-4.8-Client ist
        /// </summary>
        bool IstNET48Client { get; }
    }
}
