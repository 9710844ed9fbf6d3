/*
 * Takes the current nullable number and address ID, and returns both chosen values through out
 * parameters.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IFIBUDebitorPersonenkontoBrowser
	{
		void ZeigePersonenkontoAuswahl(Nullable<int> pAktuellePKNr, string pAktuelleAdressID, out Nullable<int> pPKNr, out string pAdressID);
	}
}
