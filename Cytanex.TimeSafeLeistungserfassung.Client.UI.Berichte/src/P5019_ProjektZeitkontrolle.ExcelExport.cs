/*
 * Exports a report grid to an Excel file and opens it. ExportiereInExcel fills the hidden-column
 * list, subscribes to the exporter's ExportStarted event, builds a valid and free file name in the
 * target folder, exports, then opens the file. The event handler hides the listed columns in the
 * first band of the export layout.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;



namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5019_ProjektZeitkontrolle : Form, IBericht
    {
        public void ExportiereInExcel(string pPfad, string pDateiName, Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
        {
            // This must be set before Export, because the ExportStarted handler reads the field;
            // it replaces any earlier list.
            mVersteckeSpaltenExport = new string[] { "_DatenObjektBild" };

            Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter lExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            try
            {
                this.Cursor = Cursors.WaitCursor;

                lExcelExporter.ExportStarted += new Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventHandler(lExcelExporter_ExportStarted);

                string lDateiNameJeNachSheetname;
                lDateiNameJeNachSheetname = HilfsFunktionen.BildeGültigenDateinamen(pDateiName);

                string lDateinameVollständig;
                // The cleaned name is joined with the folder before the free-name step, so the
                // check runs on the full path.
                lDateinameVollständig = HilfsFunktionen.BildeFreienDateinamen(System.IO.Path.Combine(pPfad, lDateiNameJeNachSheetname));


                lExcelExporter.Export(pGrid, lDateinameVollständig);
                HilfsFunktionen.StarteProgrammZuDatei(lDateinameVollständig, null);
            }
            catch
            {
                throw;
            }
            finally
            {
                // This runs whether or not the export or the file launch failed, so the wait
                // cursor set above is always reset.
                lExcelExporter.ExportStarted -= new Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventHandler(lExcelExporter_ExportStarted);
                System.GC.Collect();
                this.Cursor = Cursors.Default;
            }
        }

        void lExcelExporter_ExportStarted(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventArgs e)
        {
            // Only band 0 is handled, so columns of child bands stay visible.
            VersteckeSpalten(e.Layout.Bands[0]);
        }

        private void VersteckeSpalten(Infragistics.Win.UltraWinGrid.UltraGridBand pBand)
        {
            if (mVersteckeSpaltenExport != null)
            {
                foreach (string lKey in mVersteckeSpaltenExport)
                {
                    // Keys that are not in the band are skipped.
                    if (pBand.Columns.Exists(lKey))
                    {
                        pBand.Columns[lKey].Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
