/*
 * Extends IGuiController with two parameterless calls that add or remove the currently selected
 * contacts.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface IGuiControllerKontaktKategorisierung : IGuiController
	{
		#region allgemeine Methoden
		void FügeSelektierteKontakteHinzu();
		void EntferneSelektierteKontakte();
		#endregion
	}
}
