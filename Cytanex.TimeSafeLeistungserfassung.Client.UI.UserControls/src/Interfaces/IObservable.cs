/*
 * Observable side of the observer pairing: it runs an action for a source view and takes the
 * actions valid for that view. Its FordertAktionAn event passes the source view and the event args
 * to handlers.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface IObservable
	{
		#region öffentliche Methoden und Events
        void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion);

        void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen);

        event ViewAktionAngefordertEventHandler FordertAktionAn;
        #endregion
	}
}
