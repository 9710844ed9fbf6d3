// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid.ExcelExport): writes
// the visible columns and the filtered-in rows of a grid's first band to an Excel file. Before the
// export, ExportStarted hands over a copy of the layout, so handlers can hide columns for the
// export alone.
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public delegate void ExportStartedEventHandler(object sender, ExportStartedEventArgs e);

    public partial class ExportStartedEventArgs : CancelEventArgs
    {
        public ExportStartedEventArgs(UltraGridLayout pLayout, Workbook pMappe, Worksheet pBlatt) { Layout = pLayout; Workbook = pMappe; CurrentWorksheet = pBlatt; }
        public UltraGridLayout Layout { get; private set; }
        public Workbook Workbook { get; private set; }
        public Worksheet CurrentWorksheet { get; private set; }
    }

    /// <summary>
    /// Exportiert ein Grid nach Excel.
    /// </summary>
    public partial class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }

        public UltraGridExcelExporter(IContainer pContainer) : this() { if (pContainer != null) pContainer.Add(this); }

        public event ExportStartedEventHandler ExportStarted;

        /// <summary>Exportiert das Grid in eine Datei (.xlsx) und liefert die Arbeitsmappe.</summary>
        public Workbook Export(UltraGridBase pGrid, string pDatei)
        {
            Workbook lMappe = new Workbook(WorkbookFormat.Excel2007);
            if (!Export(pGrid, lMappe)) return lMappe;
            lMappe.Save(pDatei);
            return lMappe;
        }

        /// <summary>Exportiert das Grid in ein neues Blatt der Arbeitsmappe.</summary>
        public bool Export(UltraGridBase pGrid, Workbook pMappe)
        {
            Worksheet lBlatt = pMappe.AddWorksheet("Sheet" + (pMappe.Worksheets.Count + 1));
            RowsCollection lZeilen = pGrid.Rows;
            UltraGridBand lBand = lZeilen.Band;
            if (lBand == null) return true;
            UltraGridLayout lKopie = UltraGridLayout.KopieVon(lBand);
            ExportStartedEventArgs lArgs = new ExportStartedEventArgs(lKopie, pMappe, lBlatt);
            if (ExportStarted != null) ExportStarted(this, lArgs);
            if (lArgs.Cancel) return false;
            UltraGridColumn[] lSpalten = lKopie.Bands[0].Columns.Where(s => !s.Hidden && !s.IsChaptered).OrderBy(s => s.Header.VisiblePosition).ThenBy(s => s.Index).ToArray();
            for (int i = 0; i < lSpalten.Length; i++) lBlatt.SetCellValue(0, i, lSpalten[i].Header.Caption);
            lBlatt.FetteZeilen.Add(0);
            int lZeile = 1;
            foreach (UltraGridRow lQuelle in lZeilen.GetFilteredInNonGroupByRows().Where(z => !z.Hidden))
            {
                for (int i = 0; i < lSpalten.Length; i++)
                {
                    UltraGridColumn lOriginal = lBand.Columns[lSpalten[i].Key];
                    object lWert = lQuelle.Cells[lOriginal].Value;
                    if (lOriginal.ValueList != null && lWert != null && lWert != DBNull.Value) lWert = lQuelle.Cells[lOriginal].Text;
                    lBlatt.SetCellValue(lZeile, i, lWert);
                    if (!string.IsNullOrEmpty(lSpalten[i].Format)) lBlatt.SetzeFormat(lZeile, i, lSpalten[i].Format);
                }
                lZeile++;
            }
            return true;
        }
    }
}
