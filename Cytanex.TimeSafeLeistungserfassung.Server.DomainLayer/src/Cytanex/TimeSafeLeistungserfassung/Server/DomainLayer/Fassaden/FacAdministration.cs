namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Fassaden
{
	/// <summary>
	/// facAdministration ist die Fassade für die Funktionen, welche für die Administration benötigt werden.  
	/// </summary>
	public class FacAdministration
	{
		/// <summary>
		/// Empty method with no behaviour.
		/// </summary>
		public static void Foo()
		{
		}
	}
}
