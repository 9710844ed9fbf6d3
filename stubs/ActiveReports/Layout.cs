// Stand-in for GrapeCity ActiveReports' layout files (RPX) and style files: SaveLayout/LoadLayout and
// SaveStyles/LoadStyles write and read the report's page settings, style sheet, sections and controls
// as XML. Loading applies the stored values to the report's own sections and controls by name.
using System;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using GrapeCity.ActiveReports.Rendering.Tools.Html.Css;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	internal static class Layout
	{
		private const string cVersion = "3.2";

		public static void Speichere(SectionReport pReport, XmlWriter pWriter)
		{
			// ScriptLang is always written as C# and no script is stored, whereas ActiveReports'
			// layout files carry the report's script code.
			XElement lWurzel = new XElement("ActiveReportsLayout",
				new XAttribute("Version", cVersion),
				new XAttribute("PrintWidth", Text(pReport.PrintWidth)),
				new XAttribute("DocumentName", pReport.Document.Name ?? string.Empty),
				new XAttribute("ScriptLang", "C#"));
			PageSettings lSeite = pReport.PageSettings;
			lWurzel.Add(new XElement("PageSettings",
				new XAttribute("PaperKind", lSeite.PaperKind),
				new XAttribute("PaperWidth", Text(lSeite.PaperWidth)),
				new XAttribute("PaperHeight", Text(lSeite.PaperHeight)),
				new XAttribute("Orientation", lSeite.Orientation),
				new XAttribute("LeftMargin", Text(lSeite.Margins.Left)),
				new XAttribute("RightMargin", Text(lSeite.Margins.Right)),
				new XAttribute("TopMargin", Text(lSeite.Margins.Top)),
				new XAttribute("BottomMargin", Text(lSeite.Margins.Bottom))));
			lWurzel.Add(StileAlsXml(pReport.StyleSheet));
			XElement lSections = new XElement("Sections");
			foreach (Section lSection in pReport.Sections)
			{
				XElement lElement = new XElement("Section",
					new XAttribute("Type", lSection.Type),
					new XAttribute("Name", lSection.Name ?? string.Empty),
					new XAttribute("Height", Text(lSection.Height)),
					new XAttribute("Visible", lSection.Visible),
					new XAttribute("CanGrow", lSection.CanGrow),
					new XAttribute("CanShrink", lSection.CanShrink),
					new XAttribute("BackColor", ColorTranslator.ToHtml(lSection.BackColor)));
				if (lSection is GroupHeader lKopf)
					lElement.Add(new XAttribute("DataField", lKopf.DataField ?? string.Empty));
				XElement lControls = new XElement("Controls");
				foreach (ARControl lControl in lSection.Controls)
					lControls.Add(ControlAlsXml(lControl));
				lElement.Add(lControls);
				lSections.Add(lElement);
			}
			lWurzel.Add(lSections);
			lWurzel.WriteTo(pWriter);
			pWriter.Flush();
		}

		private static XElement ControlAlsXml(ARControl pControl)
		{
			XElement lElement = new XElement("Control",
				new XAttribute("Type", pControl.GetType().Name),
				new XAttribute("Name", pControl.Name ?? string.Empty),
				new XAttribute("Left", Text(pControl.Left)),
				new XAttribute("Top", Text(pControl.Top)),
				new XAttribute("Width", Text(pControl.Width)),
				new XAttribute("Height", Text(pControl.Height)),
				new XAttribute("Visible", pControl.Visible),
				new XAttribute("DataField", pControl.DataField ?? string.Empty));
			if (pControl is TextControl lText)
			{
				lElement.Add(new XAttribute("Text", lText is TextBox lTextBox && lTextBox.TextAusWert ? string.Empty : lText.Text ?? string.Empty));
				lElement.Add(new XAttribute("Style", lText.Style ?? string.Empty));
				lElement.Add(new XAttribute("ClassName", lText.ClassName ?? string.Empty));
			}
			if (pControl is TextBox lBox)
				lElement.Add(new XAttribute("OutputFormat", lBox.OutputFormat ?? string.Empty));
			if (pControl is ReportInfo lInfo)
				lElement.Add(new XAttribute("FormatString", lInfo.FormatString ?? string.Empty));
			if (pControl is Line lLinie)
			{
				lElement.Add(new XAttribute("X1", Text(lLinie.X1)), new XAttribute("Y1", Text(lLinie.Y1)),
					new XAttribute("X2", Text(lLinie.X2)), new XAttribute("Y2", Text(lLinie.Y2)));
			}
			if (pControl is Picture lBild && lBild.ImageBytes != null)
				lElement.Add(new XAttribute("Image", lBild.ImageBase64String));
			return lElement;
		}

		public static void Lade(SectionReport pReport, XmlReader pReader)
		{
			XElement lWurzel = XElement.Load(pReader);
			float lWert;
			if (Zahl(lWurzel.Attribute("PrintWidth"), out lWert)) pReport.PrintWidth = lWert;
			XElement lSeite = lWurzel.Element("PageSettings");
			if (lSeite != null)
			{
				PageSettings lEinstellungen = pReport.PageSettings;
				if (Zahl(lSeite.Attribute("PaperWidth"), out lWert)) lEinstellungen.PaperWidth = lWert;
				if (Zahl(lSeite.Attribute("PaperHeight"), out lWert)) lEinstellungen.PaperHeight = lWert;
				if (Zahl(lSeite.Attribute("LeftMargin"), out lWert)) lEinstellungen.Margins.Left = lWert;
				if (Zahl(lSeite.Attribute("RightMargin"), out lWert)) lEinstellungen.Margins.Right = lWert;
				if (Zahl(lSeite.Attribute("TopMargin"), out lWert)) lEinstellungen.Margins.Top = lWert;
				if (Zahl(lSeite.Attribute("BottomMargin"), out lWert)) lEinstellungen.Margins.Bottom = lWert;
				Document.Section.PageOrientation lLage;
				if (Enum.TryParse((string)lSeite.Attribute("Orientation"), out lLage)) lEinstellungen.Orientation = lLage;
				Printing.PaperKind lArt;
				if (Enum.TryParse((string)lSeite.Attribute("PaperKind"), out lArt)) lEinstellungen.PaperKind = lArt;
			}
			XElement lStile = lWurzel.Element("StyleSheet");
			if (lStile != null)
				LeseStile(pReport.StyleSheet, lStile);
			XElement lSections = lWurzel.Element("Sections");
			if (lSections == null)
				return;
			foreach (XElement lSectionXml in lSections.Elements("Section"))
			{
				// Only sections already on the report are updated, found by their stored name.
				// Sections and controls the report lacks are skipped, while ActiveReports'
				// LoadLayout builds the sections and controls the file describes. Loading into an
				// empty report therefore applies little here beyond the print width, page settings
				// and styles.
				Section lSection = pReport.Sections[(string)lSectionXml.Attribute("Name")];
				if (lSection == null)
					continue;
				if (Zahl(lSectionXml.Attribute("Height"), out lWert)) lSection.Height = lWert;
				lSection.Visible = Wahr(lSectionXml.Attribute("Visible"), lSection.Visible);
				lSection.CanGrow = Wahr(lSectionXml.Attribute("CanGrow"), lSection.CanGrow);
				lSection.CanShrink = Wahr(lSectionXml.Attribute("CanShrink"), lSection.CanShrink);
				if (lSection is GroupHeader lKopf && lSectionXml.Attribute("DataField") != null)
					lKopf.DataField = (string)lSectionXml.Attribute("DataField");
				XElement lControls = lSectionXml.Element("Controls");
				if (lControls == null)
					continue;
				foreach (XElement lControlXml in lControls.Elements("Control"))
				{
					ARControl lControl = lSection.Controls[(string)lControlXml.Attribute("Name")];
					if (lControl != null)
						Übernehme(lControl, lControlXml);
				}
			}
		}

		private static void Übernehme(ARControl pControl, XElement pXml)
		{
			float lWert;
			if (pControl is Line lLinie)
			{
				if (Zahl(pXml.Attribute("X1"), out lWert)) lLinie.X1 = lWert;
				if (Zahl(pXml.Attribute("Y1"), out lWert)) lLinie.Y1 = lWert;
				if (Zahl(pXml.Attribute("X2"), out lWert)) lLinie.X2 = lWert;
				if (Zahl(pXml.Attribute("Y2"), out lWert)) lLinie.Y2 = lWert;
			}
			else
			{
				if (Zahl(pXml.Attribute("Left"), out lWert)) pControl.Left = lWert;
				if (Zahl(pXml.Attribute("Top"), out lWert)) pControl.Top = lWert;
				if (Zahl(pXml.Attribute("Width"), out lWert)) pControl.Width = lWert;
				if (Zahl(pXml.Attribute("Height"), out lWert)) pControl.Height = lWert;
			}
			pControl.Visible = Wahr(pXml.Attribute("Visible"), pControl.Visible);
			if (pXml.Attribute("DataField") != null)
				pControl.DataField = (string)pXml.Attribute("DataField");
			if (pControl is TextControl lText)
			{
				if (pXml.Attribute("Style") != null) lText.Style = (string)pXml.Attribute("Style");
				if (pXml.Attribute("ClassName") != null) lText.ClassName = (string)pXml.Attribute("ClassName");
				string lInhalt = (string)pXml.Attribute("Text");
				if (!string.IsNullOrEmpty(lInhalt)) lText.Text = lInhalt;
			}
			if (pControl is TextBox lBox && pXml.Attribute("OutputFormat") != null)
				lBox.OutputFormat = (string)pXml.Attribute("OutputFormat");
			if (pControl is ReportInfo lInfo && pXml.Attribute("FormatString") != null)
				lInfo.FormatString = (string)pXml.Attribute("FormatString");
			if (pControl is Picture lBild && pXml.Attribute("Image") != null)
				lBild.ImageBase64String = (string)pXml.Attribute("Image");
		}

		public static void SpeichereStile(StyleSheet pStyleSheet, XmlWriter pWriter)
		{
			StileAlsXml(pStyleSheet).WriteTo(pWriter);
			pWriter.Flush();
		}

		public static void LadeStile(StyleSheet pStyleSheet, XmlReader pReader)
		{
			XElement lWurzel = XElement.Load(pReader);
			LeseStile(pStyleSheet, lWurzel.Name == "StyleSheet" ? lWurzel : lWurzel.Element("StyleSheet"));
		}

		private static XElement StileAlsXml(StyleSheet pStyleSheet)
		{
			XElement lStile = new XElement("StyleSheet");
			foreach (StyleSheetRule lRegel in pStyleSheet)
			{
				XElement lStil = new XElement("Style", new XAttribute("Name", lRegel.Name ?? string.Empty), lRegel.Definition ?? string.Empty);
				if (!string.IsNullOrEmpty(lRegel.BaseName))
					lStil.Add(new XAttribute("BaseStyle", lRegel.BaseName));
				lStile.Add(lStil);
			}
			return lStile;
		}

		private static void LeseStile(StyleSheet pStyleSheet, XElement pStile)
		{
			if (pStile == null)
				return;
			foreach (XElement lStil in pStile.Elements("Style"))
				pStyleSheet.Add(new StyleSheetRule((string)lStil.Attribute("Value") ?? lStil.Value, (string)lStil.Attribute("Name"), (string)lStil.Attribute("BaseStyle")));
		}

		private static string Text(float pWert) { return pWert.ToString("R", CultureInfo.InvariantCulture); }

		private static bool Zahl(XAttribute pAttribut, out float pWert)
		{
			pWert = 0;
			return pAttribut != null && float.TryParse(pAttribut.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out pWert);
		}

		private static bool Wahr(XAttribute pAttribut, bool pVorgabe)
		{
			bool lWert;
			return pAttribut != null && bool.TryParse(pAttribut.Value, out lWert) ? lWert : pVorgabe;
		}
	}
}
