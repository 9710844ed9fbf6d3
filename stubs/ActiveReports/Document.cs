// Stand-in for GrapeCity ActiveReports (GrapeCity.ActiveReports.Document, .Document.Section,
// .Document.Drawing, .Printing, .Controls): the document a report run prints into, its pages and
// what each page holds (texts, lines, boxes, images), plus the small value types the callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Document
{
	public enum CompatibilityModes { V1, CrossPlatform, GDI }

	/// <summary>The pages printed by a report run.</summary>
	public partial class SectionDocument : IDisposable
	{
		private readonly PagesCollection mPages = new PagesCollection();
		private readonly Printer mPrinter = new Printer();

		public string Name { get; set; }
		public PagesCollection Pages { get { return mPages; } }
		public Printer Printer { get { return mPrinter; } }
		public bool IsDisposed { get; private set; }

		internal void Neu(string pName)
		{
			mPages.Clear();
			Name = pName;
			IsDisposed = false;
		}

		/// <summary>Releases the pages; a later run of the report fills the document again.</summary>
		public void Dispose()
		{
			mPages.Clear();
			IsDisposed = true;
		}
	}
}

namespace GrapeCity.ActiveReports.Document.Section
{
	public enum PageOrientation { Default, Portrait, Landscape }
	public enum WrapMode { NoWrap, WordWrap, CharWrap }

	/// <summary>Page margins in inches (ActiveReports' default: one inch).</summary>
	public class Margins
	{
		public float Left { get; set; } = 1F;
		public float Right { get; set; } = 1F;
		public float Top { get; set; } = 1F;
		public float Bottom { get; set; } = 1F;
	}

	/// <summary>
	/// The printer a document goes to: a name and the settings of System.Drawing.Printing. The name is
	/// kept here as well, since without a printer system (Mono without CUPS printers) the settings refuse it.
	/// </summary>
	public class Printer
	{
		private System.Drawing.Printing.PrinterSettings mPrinterSettings;
		private string mPrinterName;

		public string PrinterName
		{
			get
			{
				if (mPrinterName == null)
				{
					try
					{
						mPrinterName = PrinterSettings.PrinterName ?? string.Empty;
					}
					catch (Exception)
					{
						mPrinterName = string.Empty;
					}
				}
				return mPrinterName;
			}
			set
			{
				mPrinterName = value;
				try
				{
					PrinterSettings.PrinterName = value;
				}
				catch (Exception)
				{
				}
			}
		}

		public System.Drawing.Printing.PrinterSettings PrinterSettings
		{
			get
			{
				if (mPrinterSettings == null)
					mPrinterSettings = new System.Drawing.Printing.PrinterSettings();
				return mPrinterSettings;
			}
		}
	}

	/// <summary>The pages of a document.</summary>
	public class PagesCollection : Collection<Page>
	{
		/// <summary>Appends pages (for example those of another document); a copy is taken first, so a collection may add itself.</summary>
		public void AddRange(IEnumerable<Page> pPages)
		{
			foreach (Page lPage in new List<Page>(pPages))
				Add(lPage);
		}

		public void AddRange(Page[] pPages)
		{
			AddRange((IEnumerable<Page>)pPages);
		}
	}

	/// <summary>One printed page: its size in inches and what was printed on it.</summary>
	public class Page
	{
		internal readonly List<Druckelement> mElemente = new List<Druckelement>();

		internal Page(float pBreite, float pHöhe)
		{
			Width = pBreite;
			Height = pHöhe;
		}

		public float Width { get; }
		public float Height { get; }
	}

	/// <summary>Something printed on a page; coordinates in inches from the page's top left corner.</summary>
	internal abstract class Druckelement
	{
		public float X;
		public float Y;
		public float Breite;
		public float Höhe;

		public abstract Druckelement Verschoben(float pDx, float pDy);

		protected T Kopie<T>(float pDx, float pDy) where T : Druckelement
		{
			T lKopie = (T)MemberwiseClone();
			lKopie.X += pDx;
			lKopie.Y += pDy;
			return lKopie;
		}
	}

	internal class Textelement : Druckelement
	{
		public string Text;
		/// <summary>The value behind the text (for the Excel export), null for plain text.</summary>
		public object Wert;
		public Stil Stil;
		public Color Hintergrund = Color.Transparent;
		public GrapeCity.ActiveReports.SectionReportModel.Border Rahmen;
		public PaddingEx Abstand;
		public bool Umbrechen = true;
		/// <summary>A ReportInfo text that still holds {PageNumber}/{PageCount}; filled in when the run ends.</summary>
		public string Vorlage;

		public override Druckelement Verschoben(float pDx, float pDy) { return Kopie<Textelement>(pDx, pDy); }
	}

	internal class Linienelement : Druckelement
	{
		public float X2;
		public float Y2;
		public Color Farbe = Color.Black;
		public float Stärke = 1F;
		public GrapeCity.ActiveReports.SectionReportModel.LineStyle Art;

		public override Druckelement Verschoben(float pDx, float pDy)
		{
			Linienelement lKopie = Kopie<Linienelement>(pDx, pDy);
			lKopie.X2 += pDx;
			lKopie.Y2 += pDy;
			return lKopie;
		}
	}

	internal class Rechteckelement : Druckelement
	{
		public Color Füllung = Color.Transparent;
		public Color Linienfarbe = Color.Black;
		public float Stärke = 1F;
		public float Radius;
		public GrapeCity.ActiveReports.SectionReportModel.LineStyle Art;

		public override Druckelement Verschoben(float pDx, float pDy) { return Kopie<Rechteckelement>(pDx, pDy); }
	}

	internal class Bildelement : Druckelement
	{
		public byte[] Bild;
		public GrapeCity.ActiveReports.SectionReportModel.SizeModes Grösse;
		public GrapeCity.ActiveReports.SectionReportModel.PictureAlignment Ausrichtung;

		public override Druckelement Verschoben(float pDx, float pDy) { return Kopie<Bildelement>(pDx, pDy); }
	}
}

namespace GrapeCity.ActiveReports.Document.Drawing
{
	public enum FontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

	/// <summary>An image held as bytes; converts from a System.Drawing image.</summary>
	public class Image
	{
		private readonly byte[] mBytes;

		public Image(byte[] pBytes) { mBytes = pBytes; }

		public byte[] ToArray() { return mBytes; }

		public System.Drawing.Image ToImage()
		{
			return mBytes == null ? null : System.Drawing.Image.FromStream(new MemoryStream(mBytes));
		}

		public static implicit operator Image(System.Drawing.Image pBild)
		{
			return pBild == null ? null : new Image(ZuBytes(pBild));
		}

		public static implicit operator System.Drawing.Image(Image pBild)
		{
			return pBild?.ToImage();
		}

		/// <summary>The image as PNG bytes.</summary>
		internal static byte[] ZuBytes(System.Drawing.Image pBild)
		{
			using (MemoryStream lStream = new MemoryStream())
			{
				pBild.Save(lStream, System.Drawing.Imaging.ImageFormat.Png);
				return lStream.ToArray();
			}
		}
	}
}

namespace GrapeCity.ActiveReports.Printing
{
	public enum PaperKind { Custom = 0, Letter = 1, Legal = 5, A3 = 8, A4 = 9, A5 = 11 }

	/// <summary>Sizes in inches of the paper kinds (portrait).</summary>
	internal static class PaperKindGrössen
	{
		public static void Liefere(PaperKind pArt, out float pBreite, out float pHöhe)
		{
			switch (pArt)
			{
				case PaperKind.A3: pBreite = 11.69291F; pHöhe = 16.53543F; break;
				case PaperKind.A4: pBreite = 8.267716F; pHöhe = 11.69291F; break;
				case PaperKind.A5: pBreite = 5.826772F; pHöhe = 8.267716F; break;
				case PaperKind.Legal: pBreite = 8.5F; pHöhe = 14F; break;
				default: pBreite = 8.5F; pHöhe = 11F; break;
			}
		}
	}
}

namespace GrapeCity.ActiveReports.Controls
{
	/// <summary>Corner radii of a Shape; a null corner takes the default radius.</summary>
	public class CornersRadius
	{
		public CornersRadius(float pDefault) : this(pDefault, null, null, null, null) { }

		public CornersRadius(float pDefault, float? pTopLeft, float? pTopRight, float? pBottomLeft, float? pBottomRight)
		{
			Default = pDefault;
			TopLeft = pTopLeft;
			TopRight = pTopRight;
			BottomLeft = pBottomLeft;
			BottomRight = pBottomRight;
		}

		public float Default { get; set; }
		public float? TopLeft { get; set; }
		public float? TopRight { get; set; }
		public float? BottomLeft { get; set; }
		public float? BottomRight { get; set; }
	}
}
