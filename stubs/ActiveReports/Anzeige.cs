// Stand-in for GrapeCity ActiveReports' printing, its Windows viewer (GrapeCity.ActiveReports.Viewer.Win.Viewer)
// and designer (.Design.Designer, the layout plainly): the pages of a document drawn with System.Drawing, onto
// a printer through System.Drawing.Printing or into a scrolling Windows Forms control.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Document.Section
{
	/// <summary>
	/// Draws a page with System.Drawing at pProZoll units per inch from the graphics' origin; fonts are
	/// sized in those units too (a point font on Mono's printer graphics comes out 96/72 too large).
	/// </summary>
	internal static class Seitenzeichner
	{
		public static void Zeichne(Graphics pGrafik, Page pSeite, float pProZoll)
		{
			pGrafik.SmoothingMode = SmoothingMode.AntiAlias;
			foreach (Druckelement lElement in pSeite.mElemente)
			{
				RectangleF lRechteck = new RectangleF(lElement.X * pProZoll, lElement.Y * pProZoll, lElement.Breite * pProZoll, lElement.Höhe * pProZoll);
				switch (lElement)
				{
					case Textelement lText:
						ZeichneText(pGrafik, lText, lRechteck, pProZoll);
						break;
					case Linienelement lLinie:
						using (Pen lStift = Stift(lLinie.Farbe, lLinie.Stärke, lLinie.Art, pProZoll))
							pGrafik.DrawLine(lStift, lLinie.X * pProZoll, lLinie.Y * pProZoll, lLinie.X2 * pProZoll, lLinie.Y2 * pProZoll);
						break;
					// The shape's Radius is not applied here, so rounded shapes print with square
					// corners; ActiveReports draws the rounding.
					case Rechteckelement lForm:
						if (lForm.Füllung.A > 0)
							using (SolidBrush lPinsel = new SolidBrush(lForm.Füllung))
								pGrafik.FillRectangle(lPinsel, lRechteck);
						if (lForm.Linienfarbe.A > 0)
							using (Pen lStift = Stift(lForm.Linienfarbe, lForm.Stärke, lForm.Art, pProZoll))
								pGrafik.DrawRectangle(lStift, lRechteck.X, lRechteck.Y, lRechteck.Width, lRechteck.Height);
						break;
					case Bildelement lBild:
						ZeichneBild(pGrafik, lBild, lRechteck, pProZoll);
						break;
				}
			}
		}

		private static Pen Stift(Color pFarbe, float pStärke, SectionReportModel.LineStyle pArt, float pProZoll)
		{
			Pen lStift = new Pen(pFarbe, Math.Max(1F, pStärke * 0.75F / 72F * pProZoll));
			if (pArt == SectionReportModel.LineStyle.Dash) lStift.DashStyle = DashStyle.Dash;
			else if (pArt == SectionReportModel.LineStyle.Dot || pArt == SectionReportModel.LineStyle.Dotted) lStift.DashStyle = DashStyle.Dot;
			else if (pArt == SectionReportModel.LineStyle.DashDot) lStift.DashStyle = DashStyle.DashDot;
			else if (pArt == SectionReportModel.LineStyle.DashDotDot) lStift.DashStyle = DashStyle.DashDotDot;
			return lStift;
		}

		/// <summary>
		/// The element's Rahmen (the control's Border) is not drawn in this stub, whereas
		/// ActiveReports draws a text box's border.
		/// </summary>
		private static void ZeichneText(Graphics pGrafik, Textelement pText, RectangleF pRechteck, float pProZoll)
		{
			if (pText.Hintergrund.A > 0)
				using (SolidBrush lHintergrund = new SolidBrush(pText.Hintergrund))
					pGrafik.FillRectangle(lHintergrund, pRechteck);
			if (string.IsNullOrEmpty(pText.Text))
				return;
			Stil lStil = pText.Stil ?? new Stil();
			FontStyle lArt = (lStil.Fett ? FontStyle.Bold : FontStyle.Regular) | (lStil.Kursiv ? FontStyle.Italic : FontStyle.Regular) | (lStil.Unterstrichen ? FontStyle.Underline : FontStyle.Regular);
			float lPunkt = pProZoll / 72F;
			RectangleF lInnen = new RectangleF(pRechteck.X + pText.Abstand.Left * lPunkt, pRechteck.Y + pText.Abstand.Top * lPunkt,
				Math.Max(1F, pRechteck.Width - (pText.Abstand.Left + pText.Abstand.Right) * lPunkt), Math.Max(1F, pRechteck.Height - (pText.Abstand.Top + pText.Abstand.Bottom) * lPunkt));
			using (Font lSchrift = new Font(lStil.Schriftart, (lStil.Grösse > 0 ? lStil.Grösse : 10F) * lPunkt, lArt, GraphicsUnit.World))
			using (SolidBrush lPinsel = new SolidBrush(lStil.Farbe))
			using (StringFormat lFormat = new StringFormat())
			{
				lFormat.Alignment = lStil.Ausrichtung == HAusrichtung.Rechts ? StringAlignment.Far : lStil.Ausrichtung == HAusrichtung.Mitte ? StringAlignment.Center : StringAlignment.Near;
				lFormat.LineAlignment = lStil.VertikaleAusrichtung == VAusrichtung.Unten ? StringAlignment.Far : lStil.VertikaleAusrichtung == VAusrichtung.Mitte ? StringAlignment.Center : StringAlignment.Near;
				if (!pText.Umbrechen)
					lFormat.FormatFlags |= StringFormatFlags.NoWrap;
				pGrafik.DrawString(pText.Text, lSchrift, lPinsel, lInnen, lFormat);
			}
		}

		private static void ZeichneBild(Graphics pGrafik, Bildelement pBild, RectangleF pRechteck, float pProZoll)
		{
			try
			{
				using (Image lImage = Image.FromStream(new MemoryStream(pBild.Bild)))
				{
					if (pBild.Grösse == SectionReportModel.SizeModes.Stretch)
					{
						pGrafik.DrawImage(lImage, pRechteck);
						return;
					}
					float lBreite = lImage.Width / Math.Max(1F, lImage.HorizontalResolution) * pProZoll;
					float lHöhe = lImage.Height / Math.Max(1F, lImage.VerticalResolution) * pProZoll;
					if (pBild.Grösse == SectionReportModel.SizeModes.Zoom || lBreite > pRechteck.Width || lHöhe > pRechteck.Height)
					{
						float lFaktor = Math.Min(pRechteck.Width / lBreite, pRechteck.Height / lHöhe);
						lBreite *= lFaktor;
						lHöhe *= lFaktor;
					}
					float lX = pBild.Ausrichtung == SectionReportModel.PictureAlignment.TopRight || pBild.Ausrichtung == SectionReportModel.PictureAlignment.BottomRight ? pRechteck.Right - lBreite
						: pBild.Ausrichtung == SectionReportModel.PictureAlignment.Center ? pRechteck.X + (pRechteck.Width - lBreite) / 2 : pRechteck.X;
					float lY = pBild.Ausrichtung == SectionReportModel.PictureAlignment.BottomLeft || pBild.Ausrichtung == SectionReportModel.PictureAlignment.BottomRight ? pRechteck.Bottom - lHöhe
						: pBild.Ausrichtung == SectionReportModel.PictureAlignment.Center ? pRechteck.Y + (pRechteck.Height - lHöhe) / 2 : pRechteck.Y;
					pGrafik.DrawImage(lImage, lX, lY, lBreite, lHöhe);
				}
			}
			catch (ArgumentException)
			{
				// An image System.Drawing cannot read is left out.
			}
		}
	}
}

namespace GrapeCity.ActiveReports.Document
{
	public partial class SectionDocument
	{
		/// <summary>Prints the pages on the document's printer; false when the print dialog was cancelled.</summary>
		public bool Print(bool showPrintDialog, bool showPrintProgressDialog)
		{
			return Print(showPrintDialog, showPrintProgressDialog, false);
		}

		/// <summary>
		/// usePrintingThread is ignored: pages print on the calling thread, whereas ActiveReports
		/// prints on a separate thread when it is true.
		/// </summary>
		public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
		{
			using (PrintDocument lDruck = new PrintDocument())
			{
				lDruck.PrinterSettings = Printer.PrinterSettings;
				lDruck.DocumentName = Name;
				if (showPrintDialog)
				{
					using (PrintDialog lDialog = new PrintDialog { Document = lDruck, AllowSomePages = true })
					{
						if (lDialog.ShowDialog() != DialogResult.OK)
							return false;
					}
				}
				if (!showPrintProgressDialog)
					lDruck.PrintController = new StandardPrintController();
				int lSeite = 0;
				int lBis = Pages.Count;
				if (lDruck.PrinterSettings.PrintRange == PrintRange.SomePages)
				{
					lSeite = Math.Max(0, lDruck.PrinterSettings.FromPage - 1);
					lBis = Math.Min(Pages.Count, lDruck.PrinterSettings.ToPage);
				}
				lDruck.PrintPage += (s, e) =>
				{
					// Drawn in points from the paper's corner (the hard margins count in hundredths of an inch):
					// Mono's printing places text in points whatever the page unit, and hands every page the
					// same graphics, whose transform stays from the page before.
					e.Graphics.PageUnit = GraphicsUnit.Point;
					e.Graphics.ResetTransform();
					e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX * 0.72F, -e.PageSettings.HardMarginY * 0.72F);
					if (lSeite < lBis)
						Seitenzeichner.Zeichne(e.Graphics, Pages[lSeite], 72F);
					lSeite++;
					e.HasMorePages = lSeite < lBis;
				};
				if (lSeite < lBis)
					lDruck.Print();
			}
			return true;
		}
	}
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
	/// <summary>Shows the pages of a document one below the other, scrollable and zoomable.</summary>
	public class Viewer : UserControl
	{
		private const float cAbstand = 0.2F;
		private SectionDocument mDocument;
		private float mZoom = 1F;

		/// <summary>
		/// Only the pages are shown. This control has no toolbar or side panes, unlike the
		/// ActiveReports viewer, which has a toolbar for paging, zoom and printing.
		/// </summary>
		public Viewer()
		{
			AutoScroll = true;
			DoubleBuffered = true;
			BackColor = SystemColors.AppWorkspace;
		}

		public SectionDocument Document
		{
			get { return mDocument; }
			set
			{
				mDocument = value;
				PasseGrösseAn();
				Invalidate();
			}
		}

		/// <summary>1 = 100 %.</summary>
		public float Zoom
		{
			get { return mZoom; }
			set
			{
				mZoom = Math.Max(0.1F, value);
				PasseGrösseAn();
				Invalidate();
			}
		}

		/// <summary>Shows the report's document; a report that has not run yet is run first.</summary>
		public void LoadDocument(SectionReport pReport)
		{
			if (pReport.Document.Pages.Count == 0)
				pReport.Run();
			Document = pReport.Document;
		}

		public void LoadDocument(SectionDocument pDocument)
		{
			Document = pDocument;
		}

		private float PixelProZoll
		{
			get
			{
				using (Graphics lGrafik = CreateGraphics())
					return lGrafik.DpiX * mZoom;
			}
		}

		private void PasseGrösseAn()
		{
			if (mDocument == null)
			{
				AutoScrollMinSize = Size.Empty;
				return;
			}
			float lBreite = 0;
			float lHöhe = cAbstand;
			foreach (Page lSeite in mDocument.Pages)
			{
				lBreite = Math.Max(lBreite, lSeite.Width);
				lHöhe += lSeite.Height + cAbstand;
			}
			float lPixel = PixelProZoll;
			AutoScrollMinSize = new Size((int)((lBreite + 2 * cAbstand) * lPixel), (int)(lHöhe * lPixel));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (mDocument == null)
				return;
			Graphics lGrafik = e.Graphics;
			float lPixel = lGrafik.DpiX * mZoom;
			float lY = cAbstand;
			foreach (Page lSeite in mDocument.Pages)
			{
				GraphicsState lZustand = lGrafik.Save();
				lGrafik.TranslateTransform(AutoScrollPosition.X + cAbstand * lPixel, AutoScrollPosition.Y + lY * lPixel);
				lGrafik.FillRectangle(Brushes.White, 0, 0, lSeite.Width * lPixel, lSeite.Height * lPixel);
				Seitenzeichner.Zeichne(lGrafik, lSeite, lPixel);
				lGrafik.Restore(lZustand);
				lY += lSeite.Height + cAbstand;
			}
		}
	}
}

namespace GrapeCity.ActiveReports.Design
{
	/// <summary>
	/// The report designer. The stand-in shows the report's layout plainly (each section once as designed, without data and
	/// without running the report) and changes nothing, so the report stays not IsDirty.
	/// </summary>
	public class Designer : Viewer.Win.Viewer
	{
		private object mReport;

		public object Report
		{
			get { return mReport; }
			set
			{
				mReport = value;
				SectionReport lBericht = value as SectionReport;
				LoadDocument(lBericht == null ? null : Berichtslauf.ErzeugeLayout(lBericht));
			}
		}
	}
}
