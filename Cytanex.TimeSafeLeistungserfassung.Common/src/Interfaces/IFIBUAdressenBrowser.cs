/*
 * One method takes the current address ID and returns the chosen one through an out parameter.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IFIBUAdressenBrowser
	{
		void ZeigeAdressAuswahl(string pAktuelleAdressID, out string pAdressID);
	}
}
