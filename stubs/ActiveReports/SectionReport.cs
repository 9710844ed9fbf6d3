// Stand-in for GrapeCity ActiveReports (GrapeCity.ActiveReports): the section report with its data
// source, fields, page settings and style sheet; Run() hands the report to the engine (Berichtslauf).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	/// <summary>Line styles of control borders.</summary>
	public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid, ThickDash, ThickDot, ThickDashDot, ThickDashDotDot, ThickDouble }

	/// <summary>Inner spacing of a control in points (left, top, right, bottom).</summary>
	public struct PaddingEx
	{
		public PaddingEx(int pLeft, int pTop, int pRight, int pBottom)
		{
			Left = pLeft;
			Top = pTop;
			Right = pRight;
			Bottom = pBottom;
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

	/// <summary>Paper and margins of a report. Sizes are in inches.</summary>
	public class PageSettings
	{
		public Printing.PaperKind PaperKind { get; set; } = Printing.PaperKind.Letter;
		public float PaperWidth { get; set; }
		public float PaperHeight { get; set; }
		public PageOrientation Orientation { get; set; } = PageOrientation.Default;
		public bool DefaultPaperSize { get; set; } = true;
		public bool DefaultPaperSource { get; set; } = true;
		public Margins Margins { get; } = new Margins();

		/// <summary>Width and height of the page as printed, orientation applied.</summary>
		internal void LiefereSeitengrösse(out float pBreite, out float pHöhe)
		{
			pBreite = PaperWidth;
			pHöhe = PaperHeight;
			if (pBreite <= 0 || pHöhe <= 0)
				Printing.PaperKindGrössen.Liefere(PaperKind, out pBreite, out pHöhe);
			bool lQuer = pBreite > pHöhe;
			if ((Orientation == PageOrientation.Landscape && !lQuer) || (Orientation == PageOrientation.Portrait && lQuer))
			{
				float lTemp = pBreite;
				pBreite = pHöhe;
				pHöhe = lTemp;
			}
		}
	}

	/// <summary>One field of the report: a bound column of the current record or a value set by code.</summary>
	public class Field
	{
		private readonly SectionReport mReport;
		private object mWert;
		private bool mWertGesetzt;

		internal Field(SectionReport pReport, string pName)
		{
			mReport = pReport;
			Name = pName;
		}

		public string Name { get; }

		public object Value
		{
			get { return mWertGesetzt ? mWert : Datenzugriff.LiefereWert(mReport.AktuellerDatensatz, Name); }
			set { mWert = value; mWertGesetzt = true; }
		}

		public override string ToString() { return Convert.ToString(Value); }
	}

	/// <summary>The fields of a report by name; a field that was never added reads the current record.</summary>
	public class FieldCollection : IEnumerable<Field>
	{
		private readonly SectionReport mReport;
		private readonly Dictionary<string, Field> mFelder = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
		private readonly List<Field> mReihenfolge = new List<Field>();

		internal FieldCollection(SectionReport pReport) { mReport = pReport; }

		public Field this[string pName]
		{
			get
			{
				Field lFeld;
				if (!mFelder.TryGetValue(pName, out lFeld))
					lFeld = new Field(mReport, pName);
				return lFeld;
			}
		}

		public Field this[int pIndex] { get { return mReihenfolge[pIndex]; } }
		public int Count { get { return mReihenfolge.Count; } }

		public Field Add(string pName)
		{
			Field lFeld;
			if (!mFelder.TryGetValue(pName, out lFeld))
			{
				lFeld = new Field(mReport, pName);
				mFelder.Add(pName, lFeld);
				mReihenfolge.Add(lFeld);
			}
			return lFeld;
		}

		public bool Contains(string pName) { return mFelder.ContainsKey(pName); }

		public void Clear()
		{
			mFelder.Clear();
			mReihenfolge.Clear();
		}

		internal bool TryGetWert(string pName, out object pWert)
		{
			Field lFeld;
			if (mFelder.TryGetValue(pName, out lFeld))
			{
				pWert = lFeld.Value;
				return true;
			}
			pWert = null;
			return false;
		}

		public IEnumerator<Field> GetEnumerator() { return mReihenfolge.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>
	/// A report made of sections (report/page/group headers and footers, detail) with controls.
	/// Run() walks the data source through the sections, raises the report's and the sections' events,
	/// binds DataField, sums Summary fields and fills Document.Pages with what was printed.
	/// </summary>
	public class SectionReport : Component, ISupportInitialize
	{
		private readonly SectionCollection mSections = new SectionCollection();
		private readonly StyleSheet mStyleSheet = new StyleSheet();
		private readonly PageSettings mPageSettings = new PageSettings();
		private SectionDocument mDocument;
		private FieldCollection mFields;
		private object mDataSource;

		public SectionReport()
		{
			mFields = new FieldCollection(this);
			mDocument = new SectionDocument();
		}

		#region Eigenschaften

		public SectionCollection Sections { get { return mSections; } }
		public StyleSheet StyleSheet { get { return mStyleSheet; } }
		public PageSettings PageSettings { get { return mPageSettings; } }
		public FieldCollection Fields { get { return mFields; } }
		public SectionDocument Document { get { return mDocument; } }

		public object DataSource
		{
			get { return mDataSource; }
			set { mDataSource = value; }
		}

		public string DataMember { get; set; }
		/// <summary>Width of the printed area in inches.</summary>
		public float PrintWidth { get; set; }
		public string Script { get; set; }
		public bool MasterReport { get; set; }
		public object Tag { get; set; }
		public CompatibilityModes CompatibilityMode { get; set; }
		/// <summary>True once the layout was changed after loading (the stand-in has no designer: changes come from LoadLayout).</summary>
		public bool IsDirty { get; internal set; }
		public string Name { get; set; }

		/// <summary>The record the engine is at while the report runs; null outside Run().</summary>
		internal object AktuellerDatensatz { get; set; }
		internal bool IstAbgebrochen { get; private set; }

		#endregion

		#region Ereignisse

		public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

		/// <summary>Arguments of FetchData: EOF tells (bound) or decides (unbound) whether the data has ended.</summary>
		public class FetchEventArgs : EventArgs
		{
			public FetchEventArgs(bool pEOF) { EOF = pEOF; }
			public bool EOF { get; set; }
		}

		public event EventHandler ReportStart;
		public event EventHandler DataInitialize;
		public event FetchEventHandler FetchData;
		public event EventHandler NoData;
		public event EventHandler PageStart;
		public event EventHandler PageEnd;
		public event EventHandler ReportEnd;

		internal bool HatFetchDataHandler { get { return FetchData != null; } }
		internal void LöseReportStartAus() { ReportStart?.Invoke(this, EventArgs.Empty); }
		internal void LöseDataInitializeAus() { DataInitialize?.Invoke(this, EventArgs.Empty); }
		internal void LöseFetchDataAus(FetchEventArgs pArgs) { FetchData?.Invoke(this, pArgs); }
		internal void LöseNoDataAus() { NoData?.Invoke(this, EventArgs.Empty); }
		internal void LösePageStartAus() { PageStart?.Invoke(this, EventArgs.Empty); }
		internal void LösePageEndAus() { PageEnd?.Invoke(this, EventArgs.Empty); }
		internal void LöseReportEndAus() { ReportEnd?.Invoke(this, EventArgs.Empty); }

		#endregion

		#region Lauf

		/// <summary>Runs the report and fills Document.Pages.</summary>
		public void Run()
		{
			Run(false);
		}

		/// <summary>Runs the report; the stand-in always runs synchronously.</summary>
		public void Run(bool syncDocument)
		{
			IstAbgebrochen = false;
			mDocument.Neu(string.IsNullOrEmpty(mDocument.Name) ? (Name ?? GetType().Name) : mDocument.Name);
			new Berichtslauf(this, null).Ausführen();
		}

		/// <summary>Clears a cancel of an earlier run (a subreport runs once per print of its section).</summary>
		internal void SetzeLaufZurück()
		{
			IstAbgebrochen = false;
		}

		/// <summary>Stops the report; what was printed so far stays in the document.</summary>
		public void Cancel()
		{
			IstAbgebrochen = true;
		}

		public void Stop()
		{
			IstAbgebrochen = true;
		}

		#endregion

		#region Layout und Stile

		/// <summary>Writes the layout (page settings, styles, sections and their controls) as XML.</summary>
		public void SaveLayout(XmlWriter pWriter)
		{
			Layout.Speichere(this, pWriter);
		}

		public void SaveLayout(string pDateiname)
		{
			using (XmlWriter lWriter = XmlWriter.Create(pDateiname))
				SaveLayout(lWriter);
		}

		/// <summary>Reads a layout written by SaveLayout into this report's sections and controls.</summary>
		public void LoadLayout(XmlReader pReader)
		{
			Layout.Lade(this, pReader);
			IsDirty = false;
		}

		public void LoadLayout(string pDateiname)
		{
			using (XmlReader lReader = XmlReader.Create(pDateiname))
				LoadLayout(lReader);
		}

		public void SaveStyles(string pDateiname)
		{
			using (XmlWriter lWriter = XmlWriter.Create(pDateiname, new XmlWriterSettings { Indent = true }))
				Layout.SpeichereStile(mStyleSheet, lWriter);
		}

		public void LoadStyles(string pDateiname)
		{
			using (XmlReader lReader = XmlReader.Create(pDateiname))
				Layout.LadeStile(mStyleSheet, lReader);
		}

		#endregion

		public void BeginInit() { }
		public void EndInit() { }

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
