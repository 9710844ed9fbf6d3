/*
 * Public class in the facade namespace with no members or state.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Fassaden
{
    public class FacRechnungswesen
    {

    }

}
