/*
 * View that can take text from a TMasterTextTemplate; it also exposes the entity code and the
 * TProject that go with the text template.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface ITextvorlagenSelektion : IView
	{
        #region öffentliche Membervariablen, Properties und Indexer
        EntitätsCode EntitätsCodeTextvorlage { get; }
        TProject Projekt { get; }
        #endregion

        #region öffentliche Methoden und Events
        void SetzeTextAusTextvorlage(TMasterTextTemplate pTextvorlage);
        #endregion
    }
}
