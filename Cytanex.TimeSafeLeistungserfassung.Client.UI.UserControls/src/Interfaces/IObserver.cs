/*
 * Observer side: observables are registered with FügeObservableHinzu and unregistered with
 * EntferneObservable.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{

	public interface IObserver
	{
		#region  öffentliche Methoden und Events
		void FügeObservableHinzu(IObservable pObservable);
		void EntferneObservable(IObservable pObservable);
		#endregion
	}
}
