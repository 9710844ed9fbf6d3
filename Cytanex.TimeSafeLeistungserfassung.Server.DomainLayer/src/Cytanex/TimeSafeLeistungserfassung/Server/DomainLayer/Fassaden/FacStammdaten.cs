namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Fassaden
{
	/// <summary>
	/// facStammdaten ist die Fassade für die Funktionen, welche für die Stammdatenpflege benötigt werden.  
	/// </summary>
	public class FacStammdaten
	{
		/// <summary>
		/// Constructor with no body; the facade holds no state.
		/// </summary>
		public FacStammdaten()
		{
		}
	}

}
