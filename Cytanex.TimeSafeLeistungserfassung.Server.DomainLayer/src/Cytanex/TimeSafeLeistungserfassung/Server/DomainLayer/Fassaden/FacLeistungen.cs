/*
 * Facade class holding only an empty public constructor, no state.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Fassaden
{
	public class FacLeistungen
	{
        public FacLeistungen()
        {
		}
	}
}
