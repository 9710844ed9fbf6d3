// Stand-in for GemBox.Spreadsheet (GemBox.Spreadsheet): cells, ranges, cell styles, named ranges and
// the auto filter, handed on to ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ClosedXML.Excel;

namespace GemBox.Spreadsheet
{
	/// <summary>A rectangular range of cells (rows and columns from 0).</summary>
	public class CellRange
	{
		private readonly IXLWorksheet mBlatt;

		internal CellRange(IXLWorksheet pBlatt, int pErsteZeile, int pErsteSpalte, int pLetzteZeile, int pLetzteSpalte)
		{
			mBlatt = pBlatt;
			FirstRowIndex = pErsteZeile;
			FirstColumnIndex = pErsteSpalte;
			LastRowIndex = pLetzteZeile;
			LastColumnIndex = pLetzteSpalte;
		}

		internal CellRange(IXLRange pBereich)
			: this(pBereich.Worksheet, pBereich.FirstCell().Address.RowNumber - 1, pBereich.FirstCell().Address.ColumnNumber - 1,
				  pBereich.LastCell().Address.RowNumber - 1, pBereich.LastCell().Address.ColumnNumber - 1)
		{
		}

		public int FirstRowIndex { get; }
		public int FirstColumnIndex { get; }
		public int LastRowIndex { get; }
		public int LastColumnIndex { get; }

		private IXLRange Bereich { get { return mBlatt.Range(FirstRowIndex + 1, FirstColumnIndex + 1, LastRowIndex + 1, LastColumnIndex + 1); } }

		/// <summary>A cell of the range, counted from the range's top left cell.</summary>
		public ExcelCell this[int row, int column] { get { return new ExcelCell(mBlatt.Cell(FirstRowIndex + row + 1, FirstColumnIndex + column + 1)); } }

		/// <summary>A cell of the row (for ranges of one row: the column from its first cell).</summary>
		public ExcelCell this[int index] { get { return new ExcelCell(mBlatt.Cell(FirstRowIndex + 1, FirstColumnIndex + index + 1)); } }

		/// <summary>The cell at an address such as "B3" (the first cell of a range address such as "B3:C4").</summary>
		public ExcelCell this[string name] { get { return new ExcelCell(mBlatt.Cell(name.Split(':')[0].Replace("$", string.Empty))); } }

		/// <summary>The address of the range ("B3" or "B3:C4").</summary>
		public string Name { get { return FirstRowIndex == LastRowIndex && FirstColumnIndex == LastColumnIndex ? StartPosition : StartPosition + ":" + EndPosition; } }

		public string StartPosition { get { return mBlatt.Cell(FirstRowIndex + 1, FirstColumnIndex + 1).Address.ToString(); } }
		public string EndPosition { get { return mBlatt.Cell(LastRowIndex + 1, LastColumnIndex + 1).Address.ToString(); } }

		public CellRange GetSubrangeAbsolute(int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			return new CellRange(mBlatt, firstRow, firstColumn, lastRow, lastColumn);
		}

		public CellRange GetSubrangeRelative(int relativeRow, int relativeColumn, int width, int height)
		{
			int lZeile = FirstRowIndex + relativeRow;
			int lSpalte = FirstColumnIndex + relativeColumn;
			return new CellRange(mBlatt, lZeile, lSpalte, lZeile + Math.Max(1, height) - 1, lSpalte + Math.Max(1, width) - 1);
		}

		public bool Merged
		{
			get { return mBlatt.MergedRanges.Any(m => m.Contains(Bereich)); }
			set
			{
				if (value)
					Bereich.Merge();
				else
					Bereich.Unmerge();
			}
		}

		/// <summary>Sets the value of the range (of its first cell when merged, of every cell otherwise).</summary>
		public object Value
		{
			get { return this[0, 0].Value; }
			set
			{
				if (Merged)
					this[0, 0].Value = value;
				else
					foreach (IXLCell lZelle in Bereich.Cells())
						ExcelCell.SetzeWert(lZelle, value);
			}
		}

		public CellStyle Style
		{
			get { return new CellStyle(Bereich); }
			set { CellStyle.Übertrage(value, Bereich); }
		}

		public AutoFilter Filter()
		{
			return new AutoFilter(Bereich);
		}
	}

	/// <summary>One cell.</summary>
	public class ExcelCell
	{
		private readonly IXLCell mZelle;

		internal ExcelCell(IXLCell pZelle) { mZelle = pZelle; }

		public object Value
		{
			get
			{
				XLCellValue lWert = mZelle.Value;
				switch (lWert.Type)
				{
					case XLDataType.Blank: return null;
					case XLDataType.Boolean: return lWert.GetBoolean();
					case XLDataType.Number: return lWert.GetNumber();
					case XLDataType.DateTime: return lWert.GetDateTime();
					case XLDataType.TimeSpan: return lWert.GetTimeSpan();
					default: return lWert.ToString(CultureInfo.CurrentCulture);
				}
			}
			set { SetzeWert(mZelle, value); }
		}

		/// <summary>A formula such as "=SUM(A1:A3)".</summary>
		public string Formula
		{
			get { return mZelle.HasFormula ? "=" + mZelle.FormulaA1 : null; }
			set { mZelle.FormulaA1 = value == null ? null : value.TrimStart('='); }
		}

		public CellStyle Style
		{
			get { return new CellStyle(mZelle.AsRange()); }
			set { CellStyle.Übertrage(value, mZelle.AsRange()); }
		}

		/// <summary>The value as Excel shows it (number format applied).</summary>
		public string GetFormattedValue()
		{
			return mZelle.GetFormattedString();
		}

		internal static void SetzeWert(IXLCell pZelle, object pWert)
		{
			if (pWert == null || pWert == DBNull.Value)
				pZelle.Value = Blank.Value;
			else if (pWert is string lText)
				pZelle.Value = lText;
			else if (pWert is bool lWahr)
				pZelle.Value = lWahr;
			else if (pWert is DateTime lDatum)
				pZelle.Value = lDatum;
			else if (pWert is TimeSpan lDauer)
				pZelle.Value = lDauer;
			else if (pWert is IConvertible && (pWert is int || pWert is long || pWert is short || pWert is byte || pWert is decimal || pWert is double || pWert is float || pWert is uint || pWert is ulong || pWert is ushort || pWert is sbyte))
				pZelle.Value = Convert.ToDouble(pWert, CultureInfo.InvariantCulture);
			else
				pZelle.Value = Convert.ToString(pWert, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>The style of a cell or range; changes apply to the cells at once.</summary>
	public class CellStyle
	{
		private readonly IXLRange mBereich;

		internal CellStyle(IXLRange pBereich) { mBereich = pBereich; }

		internal IXLStyle Stil { get { return mBereich.FirstCell().Style; } }

		public string NumberFormat
		{
			get { return Stil.NumberFormat.Format; }
			set { mBereich.Style.NumberFormat.Format = value; }
		}

		public HorizontalAlignmentStyle HorizontalAlignment
		{
			get { return (HorizontalAlignmentStyle)Enum.Parse(typeof(HorizontalAlignmentStyle), Stil.Alignment.Horizontal.ToString()); }
			set { mBereich.Style.Alignment.Horizontal = (XLAlignmentHorizontalValues)Enum.Parse(typeof(XLAlignmentHorizontalValues), value.ToString()); }
		}

		public ExcelFont Font { get { return new ExcelFont(mBereich); } }

		public FillPattern FillPattern { get { return new FillPattern(mBereich); } }

		/// <summary>Copies a style (for example one read from a template's named range) onto a range.</summary>
		internal static void Übertrage(CellStyle pStil, IXLRange pZiel)
		{
			if (pStil == null)
				return;
			pZiel.Style = pStil.Stil;
		}
	}

	public class ExcelFont
	{
		private readonly IXLRange mBereich;

		internal ExcelFont(IXLRange pBereich) { mBereich = pBereich; }

		/// <summary>Font size in twentieths of a point, as GemBox counts it.</summary>
		public int Size
		{
			get { return (int)Math.Round(mBereich.FirstCell().Style.Font.FontSize * 20); }
			set { mBereich.Style.Font.FontSize = value / 20.0; }
		}
	}

	public class FillPattern
	{
		private readonly IXLRange mBereich;

		internal FillPattern(IXLRange pBereich) { mBereich = pBereich; }

		public void SetSolid(SpreadsheetColor color)
		{
			mBereich.Style.Fill.PatternType = XLFillPatternValues.Solid;
			mBereich.Style.Fill.BackgroundColor = color.AlsXLColor();
		}
	}

	/// <summary>A named range of a workbook or sheet.</summary>
	public class NamedRange
	{
		internal NamedRange(string pName, CellRange pBereich)
		{
			Name = pName;
			Range = pBereich;
		}

		public string Name { get; }
		public CellRange Range { get; }
	}

	public class NamedRangeCollection : IEnumerable<NamedRange>
	{
		private readonly XLWorkbook mMappe;
		private readonly IXLWorksheet mBlatt;

		internal NamedRangeCollection(XLWorkbook pMappe, IXLWorksheet pBlatt)
		{
			mMappe = pMappe;
			mBlatt = pBlatt;
		}

		public IEnumerator<NamedRange> GetEnumerator()
		{
			foreach (IXLDefinedName lName in mBlatt.DefinedNames.Concat(mMappe.DefinedNames))
			{
				// Names Excel keeps for itself (filter database, print area) are not the workbook's named ranges.
				if (lName.Name.StartsWith("_xlnm", StringComparison.OrdinalIgnoreCase) || lName.Name.StartsWith("_FilterDatabase", StringComparison.OrdinalIgnoreCase))
					continue;
				IXLRange lBereich = lName.Ranges.FirstOrDefault(r => r.Worksheet == mBlatt);
				if (lBereich != null)
					yield return new NamedRange(lName.Name, new CellRange(lBereich));
			}
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>The auto filter of a range; SortBy adds sort columns (relative to the range), Apply sets filter and sort.</summary>
	public class AutoFilter
	{
		private readonly IXLRange mBereich;
		private readonly List<int> mSortierung = new List<int>();

		internal AutoFilter(IXLRange pBereich) { mBereich = pBereich; }

		public AutoFilter SortBy(int column)
		{
			mSortierung.Add(column);
			return this;
		}

		public void Apply()
		{
			if (mSortierung.Count > 0 && mBereich.RowCount() > 1)
			{
				IXLRange lDaten = mBereich.Range(2, 1, mBereich.RowCount(), mBereich.ColumnCount());
				lDaten.Sort(string.Join(",", mSortierung.Select(s => (s + 1).ToString(CultureInfo.InvariantCulture))));
			}
			mBereich.SetAutoFilter();
		}
	}
}
