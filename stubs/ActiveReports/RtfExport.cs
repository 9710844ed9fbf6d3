// Stand-in for GrapeCity ActiveReports' Word/RTF export (GrapeCity.ActiveReports.Export.Word.Section):
// writes the texts of a report document as an RTF file, one paragraph per printed line, a page break
// between pages.
using System;
using System.IO;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Export.Word.Section
{
	public class RtfExport : IDisposable
	{
		public void Export(SectionDocument pDocument, string pDateiname)
		{
			using (FileStream lStream = new FileStream(pDateiname, FileMode.Create, FileAccess.Write))
				Export(pDocument, lStream);
		}

		public void Export(SectionDocument pDocument, Stream pStream)
		{
			StringBuilder lRtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs20" + "\n");
			bool lErste = true;
			foreach (Page lSeite in pDocument.Pages)
			{
				if (!lErste)
					lRtf.Append(@"\page" + "\n");
				lErste = false;
				// Only non-empty texts are written, grouped into rows by rounded Y and tab-joined
				// in X order; unlike ActiveReports' RTF export, fonts and positions are dropped.
				var lZeilen = lSeite.mElemente.OfType<Textelement>().Where(t => !string.IsNullOrEmpty(t.Text))
					.GroupBy(t => Math.Round(t.Y, 2)).OrderBy(g => g.Key);
				foreach (var lZeile in lZeilen)
				{
					lRtf.Append(string.Join(@"\tab ", lZeile.OrderBy(t => t.X).Select(t => Maskiere(t.Text))));
					lRtf.Append(@"\par" + "\n");
				}
			}
			lRtf.Append("}");
			byte[] lBytes = Encoding.ASCII.GetBytes(lRtf.ToString());
			pStream.Write(lBytes, 0, lBytes.Length);
		}

		private static string Maskiere(string pText)
		{
			StringBuilder lText = new StringBuilder();
			foreach (char c in pText)
			{
				if (c == '\\' || c == '{' || c == '}') lText.Append('\\').Append(c);
				else if (c == '\n') lText.Append(@"\line ");
				else if (c == '\r') continue;
				else if (c > 127) lText.Append(@"\u").Append((int)(short)c).Append('?');
				else lText.Append(c);
			}
			return lText.ToString();
		}

		public void Dispose() { }
	}
}
