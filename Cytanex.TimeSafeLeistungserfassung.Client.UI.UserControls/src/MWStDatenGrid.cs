/*
 * Shows MWStDaten rows in a grid whose layout comes from InitializeComponent. The constructor
 * hands the grid and binding source to BasisGrid, each row fills an unbound rate column from its
 * percentage, and unbinding keeps the MWStDaten column schema.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class MWStDatenGrid : BasisGrid
    {
        public MWStDatenGrid()
        {
            // Must run before the two assignments, because it creates mGrid and mBindingSource.
            InitializeComponent();
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }
        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();

            // Datenbindung entfernen.
            mBindingSource.DataSource = typeof(MWStDaten);

            // UltraGridRows löschen.
            mGrid.Rows.DeallocateCells(true);

            mEreignisseUnterdrücken = false;
        }

        void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeRow(sender, e);

            var vDaten = e.Row.ListObject as MWStDaten;

            // Rows without MWStDaten and hidden rows are skipped. A null ProzentSatz shows the
            // MWSTfrei text instead of a number.
            if (!(vDaten is null) && !e.Row.Hidden)
            {
                if (vDaten.ProzentSatz.HasValue)
                    e.Row.Cells["UnboundColumnMWStSatz"].Value = KonvertierFunktionen.FormatiereDezimalWert(vDaten.ProzentSatz, false);
                else
                    e.Row.Cells["UnboundColumnMWStSatz"].Value = Properties.Strings.MWSTfrei;
            }
        }
    }
}
