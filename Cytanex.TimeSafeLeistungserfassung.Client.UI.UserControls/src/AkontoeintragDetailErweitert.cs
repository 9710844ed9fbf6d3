/*
 * Binds a single TAccPayment to the grid set up in InitializeComponent, shown as one read-only
 * card. When each row initializes, it fills two unbound columns with the LInvoiceNo of
 * RechnungBelastung and RechnungGutschrift.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class AkontoeintragDetailErweitert : BasisGrid
    {
        public AkontoeintragDetailErweitert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // The flag stays true during the rebind and row setup, and is cleared only after both.
            mEreignisseUnterdrücken = true;
            // Only the first list element is bound, so an empty list fails here.
            mBindingSource.DataSource = pDaten[0];
            mBindingSource.ResetBindings(false);

            // Row 0 is the card for that single bound object, and NoEdit keeps it read-only.
            mGrid.Rows[0].Activation = Activation.NoEdit;

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Zusätzliche Einstellungen für eine Zeile.
        /// </summary>
        private void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The base row setup runs first, before the unbound cells are filled.
            InitializeRow(sender, e);

            TAccPayment payment = e.Row.ListObject as TAccPayment;

            if (payment != null && !e.Row.Hidden)
            {
                // A null invoice gives an empty cell; otherwise the cell shows LInvoiceNo as text.
                if (payment.RechnungBelastung == null)
                    e.Row.Cells["UnboundColumnRechnungsNrBelastung"].Value = string.Empty;
                else
                    e.Row.Cells["UnboundColumnRechnungsNrBelastung"].Value = payment.RechnungBelastung.LInvoiceNo.ToString();

                if (payment.RechnungGutschrift == null)
                    e.Row.Cells["UnboundColumnRechnungsNrGutschrift"].Value = string.Empty;
                else
                    e.Row.Cells["UnboundColumnRechnungsNrGutschrift"].Value = payment.RechnungGutschrift.LInvoiceNo.ToString();
            }
        }
    }
}
