/*
 * Extends IGuiController with reminder handling for activities, creation of a time entry and a
 * flag about removing entries marked as done from the list.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IGuiControllerAktivitäten : IGuiController
    {
        #region öffentliche Membervariablen, Properties und Indexer
        bool AlsErledigtMarkierteAusListeEntfernen 
        {
            get;
            set;
        }
        #endregion

        #region öffentliche Methoden und Events
        /// <summary>
        /// Takes an amount together with its unit, given as AufgabenErinnerungZeiteinheit.
        /// </summary>
        void ErneuereErinnerung(int pZahl, AufgabenErinnerungZeiteinheit pZeiteinheit);
		void EntferneErinnerung(bool pAlleEinträge);
        /// <summary>
        /// Returns a TTimeService for the given context, with the given view as owner.
        /// </summary>
        TTimeService ErzeugeZeiteintrag(IKontext pKontext, IView pBesitzer);
        #endregion
    }
}
