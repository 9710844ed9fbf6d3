/*
 * Shows one item in a designer-built, read-only card grid: SetzeDatenquelle binds the list's first
 * element, then locks that grid row against editing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class HonorarauftragDetailErweitert : BasisGrid
    {
        #region Konstruktor
        public HonorarauftragDetailErweitert()
        {
            InitializeComponent();
        }
        #endregion //Konstruktor
        #region Methoden
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only the first item is shown; an empty list throws here.
            mBindingSource.DataSource = pDaten[0];
            mBindingSource.ResetBindings(false);

            // Row 0 exists once the single item is bound.
            mGrid.Rows[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }
        #endregion //Methoden
    }
}
