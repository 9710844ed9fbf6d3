/*
 * Internal extension of IListeView for grids edited in place. It can begin editing, move the
 * active cell by column key or by an exception, and raise events after a row insert and before
 * edit mode.
 */
using System.ComponentModel;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    internal interface IListeViewMitInlineEdit : IListeView
    {
        #region öffentliche Membervariablen, Properties und Indexer
        void BeginneMitEditieren();
        void SetzeAktiveZelle(string pSpaltenKey);
        void SetzeAktiveZelle(ExceptionBasis pException);
        string StandardSpaltenKey { get; }
        string SpaltenKeyAktiveZelle { get; }
        #endregion

        #region öffentliche Methoden und Events
        event ListeViewZeileEingefügtEventHandler ListeViewAfterRowInsert;
        /// <summary>
        /// CancelEventArgs carry a Cancel flag that handlers can set.
        /// </summary>
        event CancelEventHandler ListeViewBeforeEnterEditMode;
        #endregion
    }
}
