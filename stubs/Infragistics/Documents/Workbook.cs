// Stand-in for the Infragistics control library (Infragistics.Documents.Excel): a workbook of
// worksheets with cell values, saved as an .xlsx file through ClosedXML.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel2007, Excel97To2003 }

    /// <summary>Arbeitsmappe.</summary>
    public partial class Workbook
    {
        private readonly List<Worksheet> mBlätter = new List<Worksheet>();

        public Workbook() { }

        public Workbook(WorkbookFormat pFormat) { CurrentFormat = pFormat; }

        public WorkbookFormat CurrentFormat { get; private set; }
        public IList<Worksheet> Worksheets { get { return mBlätter; } }

        public Worksheet AddWorksheet(string pName)
        {
            Worksheet lBlatt = new Worksheet(pName);
            mBlätter.Add(lBlatt);
            return lBlatt;
        }

        /// <summary>Speichert die Mappe als .xlsx.</summary>
        public void Save(string pDatei)
        {
            // Save ignores CurrentFormat in this stub and always writes an xlsx file through
            // ClosedXML, whereas Infragistics writes the binary Excel 97-2003 format for
            // Excel97To2003.
            using (ClosedXML.Excel.XLWorkbook lMappe = new ClosedXML.Excel.XLWorkbook())
            {
                foreach (Worksheet lBlatt in mBlätter.DefaultIfEmpty(new Worksheet("Sheet1")))
                {
                    ClosedXML.Excel.IXLWorksheet lZiel = lMappe.Worksheets.Add(lBlatt.Name);
                    foreach (KeyValuePair<Tuple<int, int>, object> lZelle in lBlatt.Zellen)
                    {
                        ClosedXML.Excel.IXLCell lXlZelle = lZiel.Cell(lZelle.Key.Item1 + 1, lZelle.Key.Item2 + 1);
                        object lWert = lZelle.Value;
                        if (lWert == null || lWert == DBNull.Value) continue;
                        if (lWert is DateTime) lXlZelle.Value = (DateTime)lWert;
                        else if (lWert is bool) lXlZelle.Value = (bool)lWert;
                        else if (lWert is IConvertible && lWert.GetType().IsPrimitive || lWert is decimal) lXlZelle.Value = Convert.ToDouble(lWert);
                        else lXlZelle.Value = lWert.ToString();
                        string lFormat;
                        if (lBlatt.Formate.TryGetValue(lZelle.Key, out lFormat) && !string.IsNullOrEmpty(lFormat)) lXlZelle.Style.NumberFormat.Format = lFormat;
                    }
                    foreach (int lZeile in lBlatt.FetteZeilen) lZiel.Row(lZeile + 1).Style.Font.Bold = true;
                    if (lZiel.LastCellUsed() != null) lZiel.Columns().AdjustToContents();
                }
                lMappe.SaveAs(pDatei);
            }
        }
    }

    /// <summary>Arbeitsblatt: Zellwerte nach Zeile und Spalte (ab 0).</summary>
    public partial class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Zellen = new Dictionary<Tuple<int, int>, object>();
        internal readonly Dictionary<Tuple<int, int>, string> Formate = new Dictionary<Tuple<int, int>, string>();
        internal readonly HashSet<int> FetteZeilen = new HashSet<int>();

        internal Worksheet(string pName) { Name = pName; }

        public string Name { get; set; }

        public void SetCellValue(int pZeile, int pSpalte, object pWert) { Zellen[Tuple.Create(pZeile, pSpalte)] = pWert; }

        public object GetCellValue(int pZeile, int pSpalte)
        {
            object lWert;
            return Zellen.TryGetValue(Tuple.Create(pZeile, pSpalte), out lWert) ? lWert : null;
        }

        internal void SetzeFormat(int pZeile, int pSpalte, string pFormat) { Formate[Tuple.Create(pZeile, pSpalte)] = pFormat; }
    }
}

namespace Infragistics.Documents.Excel.CalcEngine
{
    /// <summary>Basis eigener Formelfunktionen einer Arbeitsmappe.</summary>
    public abstract partial class ExcelCalcFunction
    {
        public abstract string Name { get; }
    }
}
