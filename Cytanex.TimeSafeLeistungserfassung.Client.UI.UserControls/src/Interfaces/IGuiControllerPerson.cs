/*
 * Two e-mail actions for a person, business and private. Unlike most controller interfaces here,
 * this one does not extend IGuiController.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface IGuiControllerPerson
	{
		#region Methoden & Events
		void SendeEMailGeschäft(IPerson pPerson, IView pBesitzer);
		void SendeEMailPrivat(IPerson pPerson, IView pBesitzer);
		#endregion
	}
}
