/*
 * Shows one data object as a single read-only card: the designer part lays out the card grid, and
 * SetzeDatenquelle binds the first list item and locks its row.
 */
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Erweiterte Ansicht einer einzelnen Aktivität als Karte.
    /// </summary>
    public partial class AktivitätErweitert : BasisGrid
    {
        public AktivitätErweitert()
        {
            InitializeComponent();
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only the first item is shown, and an empty list throws here because index 0 does not
            // exist.
            mBindingSource.DataSource = pDaten[0];
            mBindingSource.ResetBindings(false);
            mGridAktivitäten.Rows[0].Activation = Activation.NoEdit;
        }
    }
}
