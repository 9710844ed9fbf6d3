/*
 * Takes the current number, label and type, and returns the three chosen values through out
 * parameters.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IFIBUKontoBrowser
	{
		void ZeigeKontoAuswahl(string pAktuelleKontoNr, string pAktuelleBezeichnung, int pAktuellerTyp, out string pKontoNr, out string pBezeichnung, out int pTyp);
	}
}
