// Stand-in for GrapeCity ActiveReports' PDF export (GrapeCity.ActiveReports.Export.Pdf.Section):
// writes the pages of a report document as a PDF through PDFsharp. Fonts come from the system's font
// folders (Liberation or DejaVu on Linux, the Windows font folder on Windows).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
	/// <summary>Exports a section document as PDF.</summary>
	public class PdfExport : IDisposable
	{
		/// <summary>
		/// FontFallback is kept but never read in this stub; in ActiveReports it names the fonts
		/// tried when a text's own font cannot be used.
		/// </summary>
		public string FontFallback { get; set; }

		public void Export(SectionDocument pDocument, Stream pStream)
		{
			Schriften.Registriere();
			// PDFsharp reads RegionInfo.CurrentRegion, which Mono cannot give for a neutral culture ("de").
			System.Globalization.CultureInfo lKultur = System.Threading.Thread.CurrentThread.CurrentCulture;
			if (lKultur.IsNeutralCulture || lKultur.Name.Length == 0)
				System.Threading.Thread.CurrentThread.CurrentCulture = lKultur.Name.Length == 0
					? new System.Globalization.CultureInfo("en-US") : System.Globalization.CultureInfo.CreateSpecificCulture(lKultur.Name);
			try
			{
				Schreibe(pDocument, pStream);
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = lKultur;
			}
		}

		private void Schreibe(SectionDocument pDocument, Stream pStream)
		{
			using (PdfDocument lPdf = new PdfDocument())
			{
				lPdf.Options.CompressContentStreams = false;
				lPdf.Info.Title = pDocument.Name ?? string.Empty;
				foreach (Page lSeite in pDocument.Pages)
				{
					PdfPage lPdfSeite = lPdf.AddPage();
					lPdfSeite.Width = XUnit.FromInch(lSeite.Width);
					lPdfSeite.Height = XUnit.FromInch(lSeite.Height);
					using (XGraphics lGrafik = XGraphics.FromPdfPage(lPdfSeite))
					{
						foreach (Druckelement lElement in lSeite.mElemente)
							Zeichne(lGrafik, lElement);
					}
				}
				if (lPdf.PageCount == 0)
					lPdf.AddPage();
				lPdf.Save(pStream, false);
			}
		}

		public void Export(SectionDocument pDocument, string pDateiname)
		{
			using (FileStream lStream = new FileStream(pDateiname, FileMode.Create, FileAccess.Write))
				Export(pDocument, lStream);
		}

		public void Dispose() { }

		private static double Pt(float pZoll) { return pZoll * 72.0; }

		private static XColor Farbe(Color pFarbe) { return XColor.FromArgb(pFarbe.A, pFarbe.R, pFarbe.G, pFarbe.B); }

		private static XPen Stift(Color pFarbe, float pStärke, SectionReportModel.LineStyle pArt)
		{
			XPen lStift = new XPen(Farbe(pFarbe), Math.Max(0.25, pStärke * 0.75));
			switch (pArt)
			{
				case SectionReportModel.LineStyle.Dash: lStift.DashStyle = XDashStyle.Dash; break;
				case SectionReportModel.LineStyle.Dot:
				case SectionReportModel.LineStyle.Dotted: lStift.DashStyle = XDashStyle.Dot; break;
				case SectionReportModel.LineStyle.DashDot: lStift.DashStyle = XDashStyle.DashDot; break;
				case SectionReportModel.LineStyle.DashDotDot: lStift.DashStyle = XDashStyle.DashDotDot; break;
			}
			return lStift;
		}

		private static void Zeichne(XGraphics pGrafik, Druckelement pElement)
		{
			XRect lRechteck = new XRect(Pt(pElement.X), Pt(pElement.Y), Pt(pElement.Breite), Pt(pElement.Höhe));
			switch (pElement)
			{
				case Textelement lText:
					ZeichneText(pGrafik, lText, lRechteck);
					break;
				case Linienelement lLinie:
					pGrafik.DrawLine(Stift(lLinie.Farbe, lLinie.Stärke, lLinie.Art), Pt(lLinie.X), Pt(lLinie.Y), Pt(lLinie.X2), Pt(lLinie.Y2));
					break;
				case Rechteckelement lForm:
					XPen lStift = lForm.Linienfarbe.A == 0 ? null : Stift(lForm.Linienfarbe, lForm.Stärke, lForm.Art);
					XBrush lPinsel = lForm.Füllung.A == 0 ? null : new XSolidBrush(Farbe(lForm.Füllung));
					if (lStift == null && lPinsel == null)
						break;
					if (lForm.Radius > 0)
						pGrafik.DrawRoundedRectangle(lStift, lPinsel, lRechteck, new XSize(lForm.Radius * 0.75, lForm.Radius * 0.75));
					else
						pGrafik.DrawRectangle(lStift, lPinsel, lRechteck);
					break;
				case Bildelement lBild:
					ZeichneBild(pGrafik, lBild, lRechteck);
					break;
			}
		}

		private static void ZeichneText(XGraphics pGrafik, Textelement pText, XRect pRechteck)
		{
			if (pText.Hintergrund.A > 0)
				pGrafik.DrawRectangle(new XSolidBrush(Farbe(pText.Hintergrund)), pRechteck);
			ZeichneRahmen(pGrafik, pText, pRechteck);
			if (string.IsNullOrEmpty(pText.Text))
				return;
			Stil lStil = pText.Stil ?? new Stil();
			XFontStyleEx lArt = (lStil.Fett ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (lStil.Kursiv ? XFontStyleEx.Italic : XFontStyleEx.Regular) | (lStil.Unterstrichen ? XFontStyleEx.Underline : XFontStyleEx.Regular);
			// Texts that Windows-1252 holds are written as plain strings, so the PDF's text stays readable.
			PdfFontEncoding lKodierung = IstWinAnsi(pText.Text) ? PdfFontEncoding.WinAnsi : PdfFontEncoding.Unicode;
			XFont lSchrift = new XFont(lStil.Schriftart, lStil.Grösse > 0 ? lStil.Grösse : 10, lArt, new XPdfFontOptions(lKodierung));
			XBrush lPinsel = new XSolidBrush(Farbe(lStil.Farbe));
			XRect lInnen = new XRect(pRechteck.X + pText.Abstand.Left, pRechteck.Y + pText.Abstand.Top,
				Math.Max(1, pRechteck.Width - pText.Abstand.Left - pText.Abstand.Right), Math.Max(1, pRechteck.Height - pText.Abstand.Top - pText.Abstand.Bottom));
			List<string> lZeilen = Umbreche(pGrafik, pText.Text, lSchrift, lInnen.Width, pText.Umbrechen);
			double lZeilenhöhe = lSchrift.GetHeight();
			double lGesamthöhe = lZeilenhöhe * lZeilen.Count;
			double lY = lInnen.Y;
			if (lStil.VertikaleAusrichtung == VAusrichtung.Mitte)
				lY += Math.Max(0, (lInnen.Height - lGesamthöhe) / 2);
			else if (lStil.VertikaleAusrichtung == VAusrichtung.Unten)
				lY += Math.Max(0, lInnen.Height - lGesamthöhe);
			XStringFormat lFormat = new XStringFormat
			{
				Alignment = lStil.Ausrichtung == HAusrichtung.Rechts ? XStringAlignment.Far : lStil.Ausrichtung == HAusrichtung.Mitte ? XStringAlignment.Center : XStringAlignment.Near,
				LineAlignment = XLineAlignment.Near
			};
			foreach (string lZeile in lZeilen)
			{
				pGrafik.DrawString(lZeile, lSchrift, lPinsel, new XRect(lInnen.X, lY, lInnen.Width, lZeilenhöhe), lFormat);
				lY += lZeilenhöhe;
			}
		}

		private static readonly System.Text.Encoding mWinAnsi = System.Text.Encoding.GetEncoding(1252, System.Text.EncoderFallback.ExceptionFallback, System.Text.DecoderFallback.ExceptionFallback);

		private static bool IstWinAnsi(string pText)
		{
			try
			{
				mWinAnsi.GetBytes(pText);
				return true;
			}
			catch (System.Text.EncoderFallbackException)
			{
				return false;
			}
		}

		private static void ZeichneRahmen(XGraphics pGrafik, Textelement pText, XRect pRechteck)
		{
			SectionReportModel.Border lRahmen = pText.Rahmen;
			if (lRahmen == null)
				return;
			// Every border style other than None is drawn as the same solid 0.75-point line in
			// that side's colour. Dashed, dotted, double or thick borders, which ActiveReports
			// draws as such, all look alike here.
			if (lRahmen.TopStyle != BorderLineStyle.None)
				pGrafik.DrawLine(new XPen(Farbe(lRahmen.TopColor), 0.75), pRechteck.TopLeft, pRechteck.TopRight);
			if (lRahmen.BottomStyle != BorderLineStyle.None)
				pGrafik.DrawLine(new XPen(Farbe(lRahmen.BottomColor), 0.75), pRechteck.BottomLeft, pRechteck.BottomRight);
			if (lRahmen.LeftStyle != BorderLineStyle.None)
				pGrafik.DrawLine(new XPen(Farbe(lRahmen.LeftColor), 0.75), pRechteck.TopLeft, pRechteck.BottomLeft);
			if (lRahmen.RightStyle != BorderLineStyle.None)
				pGrafik.DrawLine(new XPen(Farbe(lRahmen.RightColor), 0.75), pRechteck.TopRight, pRechteck.BottomRight);
		}

		/// <summary>Splits a text into lines that fit the width (at word boundaries where possible).</summary>
		private static List<string> Umbreche(XGraphics pGrafik, string pText, XFont pSchrift, double pBreite, bool pUmbrechen)
		{
			List<string> lZeilen = new List<string>();
			foreach (string lAbsatz in pText.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
			{
				if (!pUmbrechen || pGrafik.MeasureString(lAbsatz, pSchrift).Width <= pBreite)
				{
					lZeilen.Add(lAbsatz);
					continue;
				}
				string lZeile = string.Empty;
				foreach (string lWort in lAbsatz.Split(' '))
				{
					string lVersuch = lZeile.Length == 0 ? lWort : lZeile + " " + lWort;
					if (lZeile.Length > 0 && pGrafik.MeasureString(lVersuch, pSchrift).Width > pBreite)
					{
						lZeilen.Add(lZeile);
						lZeile = lWort;
					}
					else
					{
						lZeile = lVersuch;
					}
					// A word wider than the line is broken between its letters, as GDI+ does.
					while (lZeile.Length > 1 && pGrafik.MeasureString(lZeile, pSchrift).Width > pBreite)
					{
						int lLänge = lZeile.Length - 1;
						while (lLänge > 1 && pGrafik.MeasureString(lZeile.Substring(0, lLänge), pSchrift).Width > pBreite)
							lLänge--;
						lZeilen.Add(lZeile.Substring(0, lLänge));
						lZeile = lZeile.Substring(lLänge);
					}
				}
				lZeilen.Add(lZeile);
			}
			return lZeilen;
		}

		private static void ZeichneBild(XGraphics pGrafik, Bildelement pBild, XRect pRechteck)
		{
			XImage lImage;
			try
			{
				lImage = XImage.FromStream(new MemoryStream(AlsPng(pBild.Bild)));
			}
			catch (Exception)
			{
				// An image PDFsharp cannot read is left out rather than failing the export.
				return;
			}
			double lBreite = lImage.PointWidth;
			double lHöhe = lImage.PointHeight;
			if (pBild.Grösse == SectionReportModel.SizeModes.Stretch)
			{
				lBreite = pRechteck.Width;
				lHöhe = pRechteck.Height;
			}
			else if (pBild.Grösse == SectionReportModel.SizeModes.Zoom || lBreite > pRechteck.Width || lHöhe > pRechteck.Height)
			{
				double lFaktor = Math.Min(pRechteck.Width / lBreite, pRechteck.Height / lHöhe);
				lBreite *= lFaktor;
				lHöhe *= lFaktor;
			}
			double lX = pRechteck.X;
			double lY = pRechteck.Y;
			switch (pBild.Ausrichtung)
			{
				case SectionReportModel.PictureAlignment.TopRight: lX = pRechteck.Right - lBreite; break;
				case SectionReportModel.PictureAlignment.Center: lX = pRechteck.X + (pRechteck.Width - lBreite) / 2; lY = pRechteck.Y + (pRechteck.Height - lHöhe) / 2; break;
				case SectionReportModel.PictureAlignment.BottomLeft: lY = pRechteck.Bottom - lHöhe; break;
				case SectionReportModel.PictureAlignment.BottomRight: lX = pRechteck.Right - lBreite; lY = pRechteck.Bottom - lHöhe; break;
			}
			pGrafik.DrawImage(lImage, lX, lY, lBreite, lHöhe);
		}

		/// <summary>Images of other formats (BMP, GIF, TIFF ...) are handed to PDFsharp as PNG.</summary>
		private static byte[] AlsPng(byte[] pBild)
		{
			bool lIstPng = pBild.Length > 4 && pBild[0] == 0x89 && pBild[1] == 0x50;
			bool lIstJpeg = pBild.Length > 2 && pBild[0] == 0xFF && pBild[1] == 0xD8;
			if (lIstPng || lIstJpeg)
				return pBild;
			using (System.Drawing.Image lImage = System.Drawing.Image.FromStream(new MemoryStream(pBild)))
				return Document.Drawing.Image.ZuBytes(lImage);
		}
	}

	/// <summary>Finds TrueType fonts in the system's font folders for PDFsharp.</summary>
	internal class Schriften : IFontResolver
	{
		private static readonly object mSperre = new object();
		private static bool mRegistriert;
		private Dictionary<string, string> mDateien;

		public static void Registriere()
		{
			lock (mSperre)
			{
				if (mRegistriert)
					return;
				mRegistriert = true;
				if (GlobalFontSettings.FontResolver == null)
					GlobalFontSettings.FontResolver = new Schriften();
			}
		}

		private Dictionary<string, string> Dateien()
		{
			if (mDateien != null)
				return mDateien;
			Dictionary<string, string> lDateien = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			List<string> lOrdner = new List<string> { "/usr/share/fonts", "/usr/local/share/fonts", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
			string lWindows = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
			if (!string.IsNullOrEmpty(lWindows))
				lOrdner.Add(lWindows);
			foreach (string lPfad in lOrdner)
			{
				if (!Directory.Exists(lPfad))
					continue;
				try
				{
					foreach (string lDatei in Directory.GetFiles(lPfad, "*.ttf", SearchOption.AllDirectories))
					{
						string lName = Path.GetFileNameWithoutExtension(lDatei);
						if (!lDateien.ContainsKey(lName))
							lDateien.Add(lName, lDatei);
					}
				}
				catch (Exception)
				{
				}
			}
			mDateien = lDateien;
			return lDateien;
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			// Fonts are not looked up by the requested family. The name only picks a Liberation,
			// DejaVu or Windows file set: mono, serif, or sans for anything else, with Carlito
			// tried first for Calibri. When none of these files exists, the first TrueType file
			// found is used. The PDF can therefore show a different face than ActiveReports, which
			// uses the installed font of that name.
			string lFamilie = (familyName ?? string.Empty).ToLowerInvariant();
			string[] lKandidaten;
			if (lFamilie.Contains("courier") || lFamilie.Contains("mono") || lFamilie.Contains("consolas"))
				lKandidaten = Namen("LiberationMono", "DejaVuSansMono", "cour", isBold, isItalic);
			else if (lFamilie.Contains("times") || lFamilie.Contains("serif") && !lFamilie.Contains("sans") || lFamilie.Contains("georgia"))
				lKandidaten = Namen("LiberationSerif", "DejaVuSerif", "times", isBold, isItalic);
			else
				lKandidaten = Namen("LiberationSans", "DejaVuSans", "arial", isBold, isItalic);
			// Calibri, the reports' font: Carlito has its widths (Debian's fonts-crosextra-carlito), so texts fit the boxes as designed.
			if (lFamilie.Contains("calibri"))
				lKandidaten = new[] { "Carlito" + (isBold && isItalic ? "-BoldItalic" : isBold ? "-Bold" : isItalic ? "-Italic" : "-Regular"), "calibri" + (isBold && isItalic ? "z" : isBold ? "b" : isItalic ? "i" : string.Empty) }.Concat(lKandidaten).ToArray();
			Dictionary<string, string> lDateien = Dateien();
			foreach (string lKandidat in lKandidaten)
			{
				if (lDateien.ContainsKey(lKandidat))
					return new FontResolverInfo(lKandidat);
			}
			foreach (string lName in lDateien.Keys)
				return new FontResolverInfo(lName);
			throw new InvalidOperationException("Keine TrueType-Schrift gefunden (z.B. fonts-liberation installieren).");
		}

		private static string[] Namen(string pLiberation, string pDejaVu, string pWindows, bool pFett, bool pKursiv)
		{
			string lLiberation = pLiberation + (pFett && pKursiv ? "-BoldItalic" : pFett ? "-Bold" : pKursiv ? "-Italic" : "-Regular");
			string lDejaVu = pDejaVu + (pFett && pKursiv ? "-BoldOblique" : pFett ? "-Bold" : pKursiv ? "-Oblique" : string.Empty);
			string lWindows = pWindows + (pFett && pKursiv ? "bi" : pFett ? "bd" : pKursiv ? "i" : string.Empty);
			return new[] { lLiberation, lDejaVu, lWindows, pLiberation + "-Regular", pDejaVu, pWindows };
		}

		public byte[] GetFont(string faceName)
		{
			string lDatei;
			return Dateien().TryGetValue(faceName, out lDatei) ? File.ReadAllBytes(lDatei) : null;
		}
	}
}
