using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

using Infragistics.Win.UltraWinGrid;

using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Einträge vom Typ T ohne eigenes Designer-Layout: ein Grid über die ganze Fläche, dessen Spalten die
    /// Eigenschaften von T sind. Grundlage der Listen, deren Designer-Datei fehlt (Listen.cs); Selektion,
    /// Doppelklick, Tasten und Filter kommen von <see cref="BasisGrid"/>.
    /// </summary>
    public class EinfacheListe<T> : BasisGrid where T : class
    {
        readonly UltraGrid mListenGrid = new UltraGrid();
        readonly BindingSource mListenBindingSource = new BindingSource();

        public EinfacheListe()
        {
            mListenBindingSource.DataSource = typeof(T);
            mListenGrid.Dock = DockStyle.Fill;
            mListenGrid.DataSource = mListenBindingSource;
            Controls.Add(mListenGrid);
            Grid = mListenGrid;
            BindingSource = mListenBindingSource;
        }

        /// <summary>
        /// Blendet die Spalte ein oder aus (Listen ohne diese Spalte bleiben, wie sie sind).
        /// </summary>
        protected void ZeigeSpalte(string pSpaltenKey, bool pSichtbar)
        {
            if (mListenGrid.DisplayLayout.Bands.Count > 0 && mListenGrid.DisplayLayout.Bands[0].Columns.Exists(pSpaltenKey))
            {
                mListenGrid.DisplayLayout.Bands[0].Columns[pSpaltenKey].Hidden = !pSichtbar;
            }
        }

        /// <summary>
        /// Ohne Daten bleibt die Liste an den Typ gebunden, damit ihre Spalten stehen bleiben.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            mListenBindingSource.DataSource = typeof(T);
            mEreignisseUnterdrücken = lUnterdrückt;
        }
    }
}
