/*
 * Defines the four detail registers of a project explorer and a contract to read or select the
 * active register and to refresh the currency.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public enum ProjektExplorerDetailRegister
    {
        Allgemeines,
		Budgetierung,
    	Zeitkontrolle,
		Nachkalkulation
    }

	public interface IProjektExplorerDetail
	{
        #region öffentliche Methoden und Events
        ProjektExplorerDetailRegister LiefereAktivesRegister();
        void SelektiereRegister(ProjektExplorerDetailRegister pRegister);
		void AktualisiereWährung();
        #endregion
	}
}
