// Stand-in for GemBox.Spreadsheet (GemBox.Spreadsheet): workbooks, worksheets, rows, columns, cells,
// ranges, styles and named ranges with the members the project calls. Everything is handed on to
// ClosedXML; rows and columns are counted from 0 as in GemBox. SetLicense is a plain call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;

namespace GemBox.Spreadsheet
{
	public enum HorizontalAlignmentStyle { General, Left, Center, Right, Fill, Justify, CenterAcross, Distributed }
	public enum SheetVisibility { Visible, Hidden, VeryHidden }

	/// <summary>The licence call of the library; the stand-in has no licence to enable and does nothing.</summary>
	public static class SpreadsheetInfo
	{
		public static void SetLicense(string serialKey) { }
	}

	public class LoadOptions { }

	public class XlsxLoadOptions : LoadOptions
	{
		public bool PreserveUnsupportedFeatures { get; set; }
	}

	public class SaveOptions
	{
		public static SaveOptions XlsxDefault { get { return new SaveOptions(); } }
	}

	public class InsertDataTableOptions
	{
		public bool ColumnHeaders { get; set; }
		public int StartRow { get; set; }
		public int StartColumn { get; set; }
	}

	/// <summary>A colour of a cell fill.</summary>
	public struct SpreadsheetColor
	{
		private readonly Color mFarbe;

		private SpreadsheetColor(Color pFarbe) { mFarbe = pFarbe; }

		public static SpreadsheetColor FromArgb(int argb) { return new SpreadsheetColor(Color.FromArgb(argb)); }

		internal XLColor AlsXLColor() { return XLColor.FromColor(mFarbe); }
	}

	/// <summary>A workbook (xlsx through ClosedXML; csv files are read into one worksheet).</summary>
	public class ExcelFile
	{
		private readonly XLWorkbook mMappe;
		private readonly ExcelWorksheetCollection mBlätter;

		public ExcelFile() : this(new XLWorkbook()) { }

		private ExcelFile(XLWorkbook pMappe)
		{
			mMappe = pMappe;
			mBlätter = new ExcelWorksheetCollection(this);
		}

		internal XLWorkbook Mappe { get { return mMappe; } }

		public ExcelWorksheetCollection Worksheets { get { return mBlätter; } }

		public static ExcelFile Load(string path)
		{
			return Load(path, null);
		}

		/// <summary>
		/// The options argument is ignored in this stub, so settings such as
		/// PreserveUnsupportedFeatures have no effect, whereas GemBox.Spreadsheet applies the load
		/// options it is given.
		/// </summary>
		public static ExcelFile Load(string path, LoadOptions options)
		{
			string lEndung = Path.GetExtension(path).ToLowerInvariant();
			if (lEndung == ".csv" || lEndung == ".txt")
				return LadeCsv(path);
			// An .xls path throws NotSupportedException here, whereas GemBox.Spreadsheet reads the
			// Excel 97-2003 format. Any other extension goes to ClosedXML, which reads only the
			// Open XML workbook formats.
			if (lEndung == ".xls")
				throw new NotSupportedException("Das Format .xls (Excel 97-2003) wird nicht unterstützt; bitte als .xlsx speichern: " + path);
			return new ExcelFile(new XLWorkbook(path));
		}

		public void Save(string path, SaveOptions options)
		{
			// The options argument is ignored and the file is always written through ClosedXML,
			// whereas GemBox.Spreadsheet chooses the output format from the options or the file
			// extension, for example CSV or PDF.
			if (mMappe.Worksheets.Count == 0)
				mMappe.Worksheets.Add("Sheet1");
			mMappe.SaveAs(path);
		}

		/// <summary>Reads a text file with separated values (";", tab or ",", whichever the first line uses most).</summary>
		private static ExcelFile LadeCsv(string pPfad)
		{
			ExcelFile lDatei = new ExcelFile();
			IXLWorksheet lBlatt = lDatei.mMappe.Worksheets.Add(Path.GetFileNameWithoutExtension(pPfad).Length > 0 ? Kürze(Path.GetFileNameWithoutExtension(pPfad)) : "Sheet1");
			string[] lZeilen = File.ReadAllLines(pPfad, Encoding.Default);
			char lTrenner = ';';
			if (lZeilen.Length > 0)
			{
				char[] lKandidaten = { ';', '\t', ',' };
				lTrenner = lKandidaten.OrderByDescending(k => lZeilen[0].Count(c => c == k)).First();
			}
			for (int i = 0; i < lZeilen.Length; i++)
			{
				List<string> lFelder = TeileCsv(lZeilen[i], lTrenner);
				for (int j = 0; j < lFelder.Count; j++)
					lBlatt.Cell(i + 1, j + 1).Value = lFelder[j];
			}
			return lDatei;
		}

		private static string Kürze(string pName) { return pName.Length > 31 ? pName.Substring(0, 31) : pName; }

		private static List<string> TeileCsv(string pZeile, char pTrenner)
		{
			List<string> lFelder = new List<string>();
			StringBuilder lFeld = new StringBuilder();
			bool lInAnführung = false;
			for (int i = 0; i < pZeile.Length; i++)
			{
				char c = pZeile[i];
				if (c == '"')
				{
					if (lInAnführung && i + 1 < pZeile.Length && pZeile[i + 1] == '"')
					{
						lFeld.Append('"');
						i++;
					}
					else
					{
						lInAnführung = !lInAnführung;
					}
				}
				else if (c == pTrenner && !lInAnführung)
				{
					lFelder.Add(lFeld.ToString());
					lFeld.Clear();
				}
				else
				{
					lFeld.Append(c);
				}
			}
			lFelder.Add(lFeld.ToString());
			return lFelder;
		}
	}

	/// <summary>The worksheets of a workbook.</summary>
	public class ExcelWorksheetCollection : IEnumerable<ExcelWorksheet>
	{
		private readonly ExcelFile mDatei;

		internal ExcelWorksheetCollection(ExcelFile pDatei) { mDatei = pDatei; }

		public ExcelWorksheet Add(string name)
		{
			return new ExcelWorksheet(mDatei, mDatei.Mappe.Worksheets.Add(name));
		}

		public void Remove(string name)
		{
			mDatei.Mappe.Worksheets.Delete(name);
		}

		/// <summary>The sheet shown when the file opens (the first sheet when none was chosen).</summary>
		public ExcelWorksheet ActiveWorksheet
		{
			get
			{
				IXLWorksheet lAktiv = mDatei.Mappe.Worksheets.FirstOrDefault(w => w.TabActive) ?? mDatei.Mappe.Worksheets.FirstOrDefault();
				return lAktiv == null ? null : new ExcelWorksheet(mDatei, lAktiv);
			}
			set
			{
				foreach (IXLWorksheet lBlatt in mDatei.Mappe.Worksheets)
				{
					lBlatt.TabActive = false;
					lBlatt.TabSelected = false;
				}
				value.Blatt.SetTabActive();
				value.Blatt.SetTabSelected();
			}
		}

		public IEnumerator<ExcelWorksheet> GetEnumerator()
		{
			foreach (IXLWorksheet lBlatt in mDatei.Mappe.Worksheets.ToList())
				yield return new ExcelWorksheet(mDatei, lBlatt);
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A worksheet; Cells spans the whole sheet, indices from 0.</summary>
	public class ExcelWorksheet
	{
		private readonly ExcelFile mDatei;

		internal ExcelWorksheet(ExcelFile pDatei, IXLWorksheet pBlatt)
		{
			mDatei = pDatei;
			Blatt = pBlatt;
		}

		internal IXLWorksheet Blatt { get; }

		public string Name { get { return Blatt.Name; } }

		public CellRange Cells { get { return new CellRange(Blatt, 0, 0, XLHelper.MaxRowNumber - 1, XLHelper.MaxColumnNumber - 1); } }

		public ExcelRowCollection Rows { get { return new ExcelRowCollection(Blatt); } }

		public ExcelColumnCollection Columns { get { return new ExcelColumnCollection(Blatt); } }

		/// <summary>The named ranges of the workbook and of this sheet that point into this sheet.</summary>
		public NamedRangeCollection NamedRanges { get { return new NamedRangeCollection(mDatei.Mappe, Blatt); } }

		public bool Protected
		{
			get { return Blatt.IsProtected; }
			set
			{
				if (value && !Blatt.IsProtected)
					Blatt.Protect();
				else if (!value && Blatt.IsProtected)
					Blatt.Unprotect();
			}
		}

		public WorksheetProtection ProtectionSettings { get { return new WorksheetProtection(Blatt); } }

		public SheetVisibility Visibility
		{
			get { return Blatt.Visibility == XLWorksheetVisibility.VeryHidden ? SheetVisibility.VeryHidden : Blatt.Visibility == XLWorksheetVisibility.Hidden ? SheetVisibility.Hidden : SheetVisibility.Visible; }
			set { Blatt.Visibility = value == SheetVisibility.VeryHidden ? XLWorksheetVisibility.VeryHidden : value == SheetVisibility.Hidden ? XLWorksheetVisibility.Hidden : XLWorksheetVisibility.Visible; }
		}

		/// <summary>The number of columns up to the last used one.</summary>
		public int CalculateMaxUsedColumns()
		{
			IXLColumn lLetzte = Blatt.LastColumnUsed();
			return lLetzte == null ? 0 : lLetzte.ColumnNumber();
		}

		/// <summary>Writes a table (optionally with its column names as first row) from StartRow/StartColumn on.</summary>
		public void InsertDataTable(DataTable dataTable, InsertDataTableOptions options)
		{
			options = options ?? new InsertDataTableOptions();
			int lZeile = options.StartRow + 1;
			int lSpalte = options.StartColumn + 1;
			if (options.ColumnHeaders)
			{
				for (int j = 0; j < dataTable.Columns.Count; j++)
					Blatt.Cell(lZeile, lSpalte + j).Value = dataTable.Columns[j].ColumnName;
				lZeile++;
			}
			foreach (DataRow lRow in dataTable.Rows)
			{
				for (int j = 0; j < dataTable.Columns.Count; j++)
					ExcelCell.SetzeWert(Blatt.Cell(lZeile, lSpalte + j), lRow[j]);
				lZeile++;
			}
		}
	}

	public class WorksheetProtection
	{
		private readonly IXLWorksheet mBlatt;

		internal WorksheetProtection(IXLWorksheet pBlatt) { mBlatt = pBlatt; }

		public void SetPassword(string password)
		{
			if (mBlatt.IsProtected)
				mBlatt.Unprotect();
			mBlatt.Protect(password);
		}
	}

	/// <summary>The rows of a sheet up to the last used one.</summary>
	public class ExcelRowCollection : IEnumerable<ExcelRow>
	{
		private readonly IXLWorksheet mBlatt;

		internal ExcelRowCollection(IXLWorksheet pBlatt) { mBlatt = pBlatt; }

		public int Count
		{
			get
			{
				IXLRow lLetzte = mBlatt.LastRowUsed();
				return lLetzte == null ? 0 : lLetzte.RowNumber();
			}
		}

		public ExcelRow this[int index] { get { return new ExcelRow(mBlatt, index); } }

		public IEnumerator<ExcelRow> GetEnumerator()
		{
			int lAnzahl = Count;
			for (int i = 0; i < lAnzahl; i++)
				yield return new ExcelRow(mBlatt, i);
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ExcelRow
	{
		private readonly IXLWorksheet mBlatt;

		internal ExcelRow(IXLWorksheet pBlatt, int pIndex)
		{
			mBlatt = pBlatt;
			Index = pIndex;
		}

		public int Index { get; }

		public CellRange Cells { get { return new CellRange(mBlatt, Index, 0, Index, XLHelper.MaxColumnNumber - 1); } }
	}

	public class ExcelColumnCollection
	{
		private readonly IXLWorksheet mBlatt;

		internal ExcelColumnCollection(IXLWorksheet pBlatt) { mBlatt = pBlatt; }

		public ExcelColumn this[int index] { get { return new ExcelColumn(mBlatt, index); } }
	}

	public class ExcelColumn
	{
		private readonly IXLWorksheet mBlatt;

		internal ExcelColumn(IXLWorksheet pBlatt, int pIndex)
		{
			mBlatt = pBlatt;
			Index = pIndex;
		}

		public int Index { get; }

		/// <summary>Fits the width to the contents of the rows from first to last, times the scaling.</summary>
		public void AutoFit(double scaling, ExcelRow firstRow, ExcelRow lastRow)
		{
			IXLColumn lSpalte = mBlatt.Column(Index + 1);
			lSpalte.AdjustToContents(firstRow.Index + 1, Math.Max(firstRow.Index, lastRow.Index) + 1);
			lSpalte.Width *= scaling;
		}
	}
}
