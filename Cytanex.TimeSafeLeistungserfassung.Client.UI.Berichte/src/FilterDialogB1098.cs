/*
 * A filter dialog in which the export button gathers the current filter criteria and hands them to
 * a CSV-export callback that the creator supplies. The cancel button closes the dialog with
 * DialogResult.Cancel.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1098 : FilterDialogBasis
    {
        public delegate void ExportiereCSVDatei(Filterkriterien pFilterkriterien);

        private ExportiereCSVDatei mExportiereCSVDatei;

        public FilterDialogB1098( ExportiereCSVDatei pExportiereCSVDatei )
        {
            InitializeComponent();
            // The dialog writes no file itself. Export happens only through this stored delegate,
            // which is called without a null check.
            mExportiereCSVDatei = pExportiereCSVDatei;
        }

        private void mUltraButtonAbbrechen_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void mUltraButtonEport_Click( object sender, EventArgs e )
        {
            Cursor = Cursors.WaitCursor;

            Filterkriterien filterkriterien = FilterControlsLogik.LiefereFilterkriterien();
            // The callback runs synchronously, so the wait cursor stays up for the whole export.
            mExportiereCSVDatei( filterkriterien );

            Cursor = Cursors.Default;
        }
    }
}
