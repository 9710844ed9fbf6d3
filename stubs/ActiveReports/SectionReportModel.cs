// Stand-in for GrapeCity ActiveReports (GrapeCity.ActiveReports.SectionReportModel): the sections and
// controls of a section report, with only the members the project calls. Positions and sizes are in inches.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
	#region Aufzählungen

	public enum SummaryType { None, GrandTotal, SubTotal, PageTotal, PageCount }
	public enum SummaryRunning { None, Group, All }
	public enum SummaryFunc { Sum, Avg, Count, Min, Max, Var, VarP, StdDev, StdDevP, DSum, DAvg, DCount, DMin, DMax }
	public enum NewPage { None, Before, After, BeforeAfter }
	public enum RepeatStyle { None, OnPage, OnColumn, All, OnPageIncludeNoDetail }
	public enum GroupKeepTogether { None, FirstDetail, All }
	public enum LineStyle { Solid, Dash, Dot, DashDot, DashDotDot, Transparent, Dotted }
	public enum PictureAlignment { TopLeft, TopRight, Center, BottomLeft, BottomRight, NoAlign }
	public enum SizeModes { Clip, Stretch, Zoom }
	public enum SectionType { ReportHeader, ReportFooter, PageHeader, PageFooter, GroupHeader, GroupFooter, Detail }

	#endregion

	#region Sections

	/// <summary>
	/// A band of the report. The engine prints it once per occurrence (page, group, record) and raises
	/// Format, BeforePrint and AfterPrint around each print.
	/// </summary>
	public abstract class Section : Component
	{
		private readonly ControlCollection mControls;

		protected Section()
		{
			mControls = new ControlCollection(this);
			Visible = true;
			BackColor = Color.Transparent;
		}

		public string Name { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; }
		public bool CanGrow { get; set; } = true;
		public bool CanShrink { get; set; }
		public Color BackColor { get; set; }
		public bool KeepTogether { get; set; }
		public NewPage NewPage { get; set; }
		public object Tag { get; set; }
		public ControlCollection Controls { get { return mControls; } }
		public abstract SectionType Type { get; }

		/// <summary>Raised before the section's data is formatted for one print.</summary>
		public event EventHandler Format;
		public event EventHandler BeforePrint;
		public event EventHandler AfterPrint;

		internal void LöseFormatAus() { Format?.Invoke(this, EventArgs.Empty); }
		internal void LöseBeforePrintAus() { BeforePrint?.Invoke(this, EventArgs.Empty); }
		internal void LöseAfterPrintAus() { AfterPrint?.Invoke(this, EventArgs.Empty); }

		public override string ToString() { return Name; }
	}

	public class Detail : Section
	{
		public float ColumnSpacing { get; set; }
		public int ColumnCount { get; set; } = 1;
		public override SectionType Type { get { return SectionType.Detail; } }
	}

	public class ReportHeader : Section
	{
		public override SectionType Type { get { return SectionType.ReportHeader; } }
	}

	public class ReportFooter : Section
	{
		public bool PrintAtBottom { get; set; }
		public override SectionType Type { get { return SectionType.ReportFooter; } }
	}

	public class PageHeader : Section
	{
		public override SectionType Type { get { return SectionType.PageHeader; } }
	}

	public class PageFooter : Section
	{
		public override SectionType Type { get { return SectionType.PageFooter; } }
	}

	/// <summary>Opens a group: a new group starts whenever the value of DataField changes.</summary>
	public class GroupHeader : Section
	{
		public string DataField { get; set; } = string.Empty;
		public GroupKeepTogether GroupKeepTogether { get; set; }
		public RepeatStyle RepeatStyle { get; set; }
		public bool UnderlayNext { get; set; }
		public override SectionType Type { get { return SectionType.GroupHeader; } }
	}

	public class GroupFooter : Section
	{
		public bool PrintAtBottom { get; set; }
		public override SectionType Type { get { return SectionType.GroupFooter; } }
	}

	/// <summary>The sections of a report in the order they were added.</summary>
	public class SectionCollection : Collection<Section>
	{
		public Section this[string pName]
		{
			get
			{
				foreach (Section lSection in this)
				{
					if (string.Equals(lSection.Name, pName, StringComparison.Ordinal))
						return lSection;
				}
				return null;
			}
		}
	}

	/// <summary>The controls of one section; each added control gets the section as its parent.</summary>
	public class ControlCollection : Collection<ARControl>
	{
		private readonly Section mSection;

		internal ControlCollection(Section pSection) { mSection = pSection; }

		public void AddRange(ARControl[] pControls)
		{
			foreach (ARControl lControl in pControls)
				Add(lControl);
		}

		public ARControl this[string pName]
		{
			get
			{
				foreach (ARControl lControl in this)
				{
					if (string.Equals(lControl.Name, pName, StringComparison.Ordinal))
						return lControl;
				}
				return null;
			}
		}

		protected override void InsertItem(int pIndex, ARControl pItem)
		{
			pItem.Parent = mSection;
			base.InsertItem(pIndex, pItem);
		}

		protected override void SetItem(int pIndex, ARControl pItem)
		{
			pItem.Parent = mSection;
			base.SetItem(pIndex, pItem);
		}
	}

	#endregion

	#region Controls

	/// <summary>Base of all report controls.</summary>
	public abstract class ARControl : Component, ISupportInitialize
	{
		protected ARControl() { Visible = true; }

		public string Name { get; set; }
		public virtual float Left { get; set; }
		public virtual float Top { get; set; }
		public virtual float Width { get; set; }
		public virtual float Height { get; set; }
		public bool Visible { get; set; }
		public string DataField { get; set; } = string.Empty;
		public object Tag { get; set; }
		public object Parent { get; internal set; }

		public PointF Location
		{
			get { return new PointF(Left, Top); }
			set { Left = value.X; Top = value.Y; }
		}

		public SizeF Size
		{
			get { return new SizeF(Width, Height); }
			set { Width = value.Width; Height = value.Height; }
		}

		public void BeginInit() { }
		public void EndInit() { }

		public override string ToString() { return Name; }
	}

	/// <summary>Border lines drawn around a control.</summary>
	public class Border
	{
		public BorderLineStyle TopStyle { get; set; }
		public BorderLineStyle BottomStyle { get; set; }
		public BorderLineStyle LeftStyle { get; set; }
		public BorderLineStyle RightStyle { get; set; }
		public Color TopColor { get; set; } = Color.Black;
		public Color BottomColor { get; set; } = Color.Black;
		public Color LeftColor { get; set; } = Color.Black;
		public Color RightColor { get; set; } = Color.Black;
	}

	/// <summary>Common part of the controls that print text (Label, TextBox, CheckBox, ReportInfo).</summary>
	public abstract class TextControl : ARControl
	{
		public virtual string Text { get; set; } = string.Empty;
		public string Style { get; set; } = string.Empty;
		public string ClassName { get; set; } = "Normal";
		public Color BackColor { get; set; } = Color.Transparent;
		public Color ForeColor { get; set; } = Color.Empty;
		public Border Border { get; } = new Border();
		public PaddingEx Padding { get; set; }
		public bool MultiLine { get; set; } = true;
		public WrapMode WrapMode { get; set; } = WrapMode.WordWrap;
		public string HyperLink { get; set; }
		public bool CanGrow { get; set; } = true;
		public bool CanShrink { get; set; }
	}

	public class Label : TextControl
	{
		public bool RightToLeft { get; set; }
		public float Angle { get; set; }
	}

	/// <summary>
	/// A bound or calculated value; with a SummaryType it sums (or counts, averages ...) its DataField
	/// over the group, page or report.
	/// </summary>
	public class TextBox : TextControl
	{
		private object mValue;
		private string mText = string.Empty;

		/// <summary>The value shown; its text follows OutputFormat until Text is set again.</summary>
		public object Value
		{
			get { return mValue; }
			set
			{
				mValue = value;
				TextAusWert = true;
			}
		}

		public override string Text
		{
			get { return TextAusWert ? Formatiere() : mText; }
			set
			{
				mText = value ?? string.Empty;
				TextAusWert = false;
			}
		}

		/// <summary>True while the shown text comes from Value.</summary>
		internal bool TextAusWert { get; private set; }

		private string Formatiere() { return Datenzugriff.Formatiere(mValue, OutputFormat); }

		public string OutputFormat { get; set; } = string.Empty;
		public SummaryType SummaryType { get; set; }
		public SummaryRunning SummaryRunning { get; set; }
		public SummaryFunc SummaryFunc { get; set; }
		public string SummaryGroup { get; set; } = string.Empty;
		public bool CountNullValues { get; set; }
		public string DistinctField { get; set; } = string.Empty;
	}

	public class CheckBox : TextControl
	{
		public bool Checked { get; set; }
	}

	/// <summary>Page number, page count or run date, shown through FormatString.</summary>
	public class ReportInfo : TextControl
	{
		public string FormatString { get; set; } = "{PageNumber}";
	}

	/// <summary>Formatted text; the stand-in prints its plain text.</summary>
	public class RichTextBox : TextControl
	{
		public bool AutoReplaceFields { get; set; }
		public Font Font { get; set; }
		public string Html { get; set; }
		public string RTF { get; set; }
	}

	/// <summary>A line from (X1,Y1) to (X2,Y2) inside its section; Left/Top/Width/Height follow the points.</summary>
	public class Line : ARControl
	{
		public float X1 { get; set; }
		public float Y1 { get; set; }
		public float X2 { get; set; }
		public float Y2 { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public LineStyle LineStyle { get; set; }
		public float LineWeight { get; set; } = 1F;

		public override float Left
		{
			get { return Math.Min(X1, X2); }
			set { float lDelta = value - Left; X1 += lDelta; X2 += lDelta; }
		}

		public override float Top
		{
			get { return Math.Min(Y1, Y2); }
			set { float lDelta = value - Top; Y1 += lDelta; Y2 += lDelta; }
		}

		public override float Width
		{
			get { return Math.Abs(X2 - X1); }
			set { if (X2 >= X1) X2 = X1 + value; else X1 = X2 + value; }
		}

		public override float Height
		{
			get { return Math.Abs(Y2 - Y1); }
			set { if (Y2 >= Y1) Y2 = Y1 + value; else Y1 = Y2 + value; }
		}
	}

	/// <summary>A vertical or boxed line that spans from a header to its footer; drawn inside its own section.</summary>
	public class CrossSectionLine : ARControl
	{
		public float Bottom { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public LineStyle LineStyle { get; set; }
		public float LineWeight { get; set; } = 1F;
	}

	public class Shape : ARControl
	{
		public Color BackColor { get; set; } = Color.Transparent;
		public Color LineColor { get; set; } = Color.Black;
		public LineStyle LineStyle { get; set; }
		public float LineWeight { get; set; } = 1F;
		public GrapeCity.ActiveReports.Controls.CornersRadius RoundingRadius { get; set; }
	}

	/// <summary>An image, from bytes, a Base64 string, an Image or a bound field.</summary>
	public class Picture : ARControl
	{
		private byte[] mImageBytes;

		public System.Drawing.Image Image
		{
			get { return mImageBytes == null ? null : System.Drawing.Image.FromStream(new System.IO.MemoryStream(mImageBytes)); }
			set { mImageBytes = value == null ? null : Document.Drawing.Image.ZuBytes(value); }
		}

		public byte[] ImageBytes
		{
			get { return mImageBytes; }
			set { mImageBytes = value; }
		}

		public string ImageBase64String
		{
			get { return mImageBytes == null ? null : Convert.ToBase64String(mImageBytes); }
			set { mImageBytes = string.IsNullOrEmpty(value) ? null : Convert.FromBase64String(value); }
		}

		public PictureAlignment PictureAlignment { get; set; }
		public SizeModes SizeMode { get; set; }
		public string HyperLink { get; set; }
		public float LineWeight { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public Color BackColor { get; set; } = Color.Transparent;
	}

	/// <summary>Embeds another report; it runs each time its section prints, with its own data source.</summary>
	public class SubReport : ARControl
	{
		public SectionReport Report { get; set; }
		public string ReportName { get; set; }
		public bool CanShrink { get; set; } = true;
		public bool CanGrow { get; set; } = true;
		public bool CloseBorder { get; set; }
	}

	#endregion
}
