namespace Cytanex.TimeSafeLeistungserfassung.Common {
	/// <summary>
	/// Enthält für die Verbindung zu EntraID notwendige Konfigurationsparameter
	/// </summary>
	public class EntraIDKonfiguration {

		public string AnwendungsID { get; set; }
		public string VerzeichnisID { get; set; }

	} // class
}
