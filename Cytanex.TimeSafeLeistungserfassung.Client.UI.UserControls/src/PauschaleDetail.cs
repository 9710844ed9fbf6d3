using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail of one Pauschale / Zu- oder Abschlag (TLumpSum), used by ZuAbschlagDialog and by 012's
    /// P5007_Abzug_renvelio_Beitrag.
    /// Its members, as those callers use them: Aktivieren, SetzeDatenquelle (a list with the one entry),
    /// LiefereSelektiertenEintrag&lt;TLumpSum&gt;, Aktualisiere (shows the entry again after the caller changed
    /// NettoBetrag), BeendeBearbeiten, and FordertAktionAn with BehandleDatenänderung whenever the user changes a
    /// field. The entry is edited in a one-row grid with the properties of TLumpSum as columns.
    /// </summary>
    public class PauschaleDetail : EinfacheListe<TLumpSum>
    {
        public PauschaleDetail()
        {
            Grid.AfterCellUpdate += Grid_AfterCellUpdate;
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            if (Grid.Rows.Count > 0)
            {
                Grid.ActiveRow = Grid.Rows[0];
            }
        }

        /// <summary>
        /// Shows the entry's current values (after the caller has changed it).
        /// </summary>
        public override void Aktualisiere()
        {
            base.Aktualisiere();
            BindingSource.ResetBindings(false);
        }

        void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(
                this, ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, LiefereSelektiertenEintrag<TLumpSum>()));
        }
    }
}
