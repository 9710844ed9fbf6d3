/*
 * Contract for a list view that is both an IView and an IFilterView. It holds a detail dialog, can
 * suspend and resume data binding, raises events for cell changes, cell buttons, row changes and
 * keys, and can set, read, fill or save a Datensicht.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface IListeView : IView, IFilterView
	{
        #region öffentliche Membervariablen, Properties und Indexer
        BasisDialog DetailDialog { get; set; }
        #endregion

		#region öffentliche Methoden und Events
        void SuspendDataBinding();
        void ResumeDataBinding();
		event ListeViewZelleChangeEventHandler ListeViewZelleChange;
		event ListeViewZelleButtonClickEventHandler ListeViewZelleButtonClick;
        event ListeViewZeileModifiziertEventHandler ListeViewZeileModifiziert;
        event ListeViewKeyDownEventHandler ListeViewKeyDown;
        void SetzeDatensicht(Datensicht pDatensicht);
        Datensicht LiefereDatensicht();
        /// <summary>
        /// Takes the Datensicht by ref, so an implementation may replace the caller's reference,
        /// not only change its contents.
        /// </summary>
        void BefülleDatensicht(ref Datensicht pDatensicht);
        /// <summary>
        /// Saving also takes an additional filter view; the result comes back as a bool.
        /// </summary>
        bool SpeichereDatensicht(Datensicht pDatensicht, IFilterView pZusätzlicherFilter);
        string[] LiefereNamenAuszublendendeSpaltenExport();
		#endregion
    }
}
