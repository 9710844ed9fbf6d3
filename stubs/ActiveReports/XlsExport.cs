// Stand-in for GrapeCity ActiveReports' Excel export (GrapeCity.ActiveReports.Export.Excel.Section):
// writes the texts of a report document into a workbook through ClosedXML. Texts that stand at the same
// height form a row; each distinct left edge forms a column. Numbers stay numbers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
	/// <summary>Xls is written in the Xlsx format as well (ClosedXML writes Open XML only).</summary>
	public enum FileFormat { Xls, Xlsx }

	public class XlsExport : IDisposable
	{
		public FileFormat FileFormat { get; set; } = FileFormat.Xls;
		public bool AutoRowHeight { get; set; }
		public bool DisplayGridLines { get; set; } = true;
		public bool MultiSheet { get; set; }
		public bool RemoveVerticalSpace { get; set; }
		public bool UseCellMerging { get; set; }

		public void Export(SectionDocument pDocument, string pDateiname)
		{
			using (FileStream lStream = new FileStream(pDateiname, FileMode.Create, FileAccess.Write))
				Export(pDocument, lStream);
		}

		public void Export(SectionDocument pDocument, Stream pStream)
		{
			using (XLWorkbook lMappe = new XLWorkbook())
			{
				List<Page> lSeiten = pDocument.Pages.ToList();
				if (MultiSheet)
				{
					for (int i = 0; i < lSeiten.Count; i++)
						Fülle(lMappe.Worksheets.Add("Sheet" + (i + 1)), new[] { lSeiten[i] });
				}
				if (!MultiSheet || lSeiten.Count == 0)
					Fülle(lMappe.Worksheets.Add("Sheet1"), lSeiten);
				lMappe.SaveAs(pStream);
			}
		}

		private void Fülle(IXLWorksheet pBlatt, IEnumerable<Page> pSeiten)
		{
			pBlatt.ShowGridLines = DisplayGridLines;
			List<Textelement> lTexte = new List<Textelement>();
			float lVersatz = 0;
			List<Tuple<float, Textelement>> lMitHöhe = new List<Tuple<float, Textelement>>();
			foreach (Page lSeite in pSeiten)
			{
				foreach (Druckelement lElement in lSeite.mElemente)
				{
					if (lElement is Textelement lText && !string.IsNullOrEmpty(lText.Text))
						lMitHöhe.Add(Tuple.Create(lVersatz + lText.Y, lText));
				}
				lVersatz += lSeite.Height;
			}
			List<float> lSpalten = lMitHöhe.Select(t => (float)Math.Round(t.Item2.X, 2)).Distinct().OrderBy(x => x).ToList();
			int lZeile = 0;
			float lLetzteHöhe = float.MinValue;
			foreach (Tuple<float, Textelement> lEintrag in lMitHöhe.OrderBy(t => Math.Round(t.Item1, 2)).ThenBy(t => t.Item2.X))
			{
				float lHöhe = (float)Math.Round(lEintrag.Item1, 2);
				if (lHöhe != lLetzteHöhe)
				{
					lZeile++;
					lLetzteHöhe = lHöhe;
				}
				int lSpalte = lSpalten.IndexOf((float)Math.Round(lEintrag.Item2.X, 2)) + 1;
				IXLCell lZelle = pBlatt.Cell(lZeile, lSpalte);
				// Texts at the same place (overlapping controls) go to a new row instead of overwriting.
				if (!lZelle.IsEmpty())
				{
					lZeile++;
					lZelle = pBlatt.Cell(lZeile, lSpalte);
				}
				object lWert = lEintrag.Item2.Wert;
				if (lWert != null && Datenzugriff.IstZahl(lWert))
					lZelle.Value = Convert.ToDouble(lWert);
				else if (lWert is DateTime lDatum)
					lZelle.Value = lDatum;
				else
					lZelle.Value = lEintrag.Item2.Text;
				if (lEintrag.Item2.Stil != null && lEintrag.Item2.Stil.Fett)
					lZelle.Style.Font.Bold = true;
			}
			if (lZeile > 0)
				pBlatt.Columns().AdjustToContents();
		}

		public void Dispose() { }
	}
}
