// Stand-in for GrapeCity ActiveReports' style sheets (GrapeCity.ActiveReports.Rendering.Tools.Html.Css)
// and for DDCssLib (its older name): named CSS rules that controls refer to through ClassName, and the
// small CSS reader that turns a rule chain plus a control's own Style into font, colour and alignment.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using GrapeCity.ActiveReports.Rendering.Tools.Html.Css;

namespace GrapeCity.ActiveReports.Rendering.Tools.Html.Css
{
	/// <summary>A named style: CSS declarations, optionally based on another named style.</summary>
	public class StyleSheetRule
	{
		public StyleSheetRule(string pDefinition, string pName) : this(pDefinition, pName, null) { }

		public StyleSheetRule(string pDefinition, string pName, string pBaseName)
		{
			Definition = pDefinition ?? string.Empty;
			Name = pName;
			BaseName = pBaseName;
		}

		public string Definition { get; set; }
		public string Name { get; set; }
		public string BaseName { get; set; }
	}
}

namespace DDCssLib
{
	/// <summary>The same style rule under the namespace older report code imports.</summary>
	public class StyleSheetRule : GrapeCity.ActiveReports.Rendering.Tools.Html.Css.StyleSheetRule
	{
		public StyleSheetRule(string pDefinition, string pName) : base(pDefinition, pName) { }
		public StyleSheetRule(string pDefinition, string pName, string pBaseName) : base(pDefinition, pName, pBaseName) { }
	}
}

namespace GrapeCity.ActiveReports
{
	/// <summary>The style rules of a report; a rule added under an existing name replaces it.</summary>
	public class StyleSheet : Collection<StyleSheetRule>
	{
		public StyleSheetRule this[string pName]
		{
			get
			{
				foreach (StyleSheetRule lRegel in this)
				{
					if (string.Equals(lRegel.Name, pName, StringComparison.OrdinalIgnoreCase))
						return lRegel;
				}
				return null;
			}
		}

		protected override void InsertItem(int pIndex, StyleSheetRule pItem)
		{
			StyleSheetRule lAlt = this[pItem.Name];
			if (lAlt != null)
			{
				int lAltIndex = IndexOf(lAlt);
				base.SetItem(lAltIndex, pItem);
				return;
			}
			base.InsertItem(pIndex, pItem);
		}
	}

	internal enum HAusrichtung { Links, Mitte, Rechts, Blocksatz }
	internal enum VAusrichtung { Oben, Mitte, Unten }

	/// <summary>The resolved look of a text: font, colours, alignment.</summary>
	internal class Stil
	{
		public string Schriftart = "Arial";
		public float Grösse = 10F;
		public bool Fett;
		public bool Kursiv;
		public bool Unterstrichen;
		public Color Farbe = Color.Black;
		public Color Hintergrund = Color.Transparent;
		public HAusrichtung Ausrichtung = HAusrichtung.Links;
		public VAusrichtung VertikaleAusrichtung = VAusrichtung.Oben;

		public Stil Kopie() { return (Stil)MemberwiseClone(); }

		/// <summary>The style of a control: rule chain of its class (down from "Normal"), then its own Style.</summary>
		public static Stil Ermittle(StyleSheet pStyleSheet, string pKlasse, string pEigenerStil)
		{
			Stil lStil = new Stil();
			List<StyleSheetRule> lKette = new List<StyleSheetRule>();
			StyleSheetRule lRegel = pStyleSheet[string.IsNullOrEmpty(pKlasse) ? "Normal" : pKlasse] ?? pStyleSheet["Normal"];
			while (lRegel != null && !lKette.Contains(lRegel) && lKette.Count < 20)
			{
				lKette.Insert(0, lRegel);
				lRegel = string.IsNullOrEmpty(lRegel.BaseName) ? null : pStyleSheet[lRegel.BaseName];
			}
			foreach (StyleSheetRule lGlied in lKette)
				lStil.Übernehme(lGlied.Definition);
			lStil.Übernehme(pEigenerStil);
			return lStil;
		}

		/// <summary>Applies CSS declarations ("name: value; ..."); unknown names are left alone.</summary>
		public void Übernehme(string pDeklarationen)
		{
			if (string.IsNullOrWhiteSpace(pDeklarationen))
				return;
			foreach (string lDeklaration in pDeklarationen.Split(';'))
			{
				int lDoppelpunkt = lDeklaration.IndexOf(':');
				if (lDoppelpunkt <= 0)
					continue;
				string lName = lDeklaration.Substring(0, lDoppelpunkt).Trim().ToLowerInvariant();
				string lWert = lDeklaration.Substring(lDoppelpunkt + 1).Trim();
				string lKlein = lWert.ToLowerInvariant();
				switch (lName)
				{
					case "font-family":
						Schriftart = lWert.Split(',')[0].Trim().Trim('"', '\'');
						break;
					case "font-size":
						float lGrösse;
						if (float.TryParse(lKlein.Replace("pt", string.Empty).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lGrösse))
							Grösse = lGrösse;
						break;
					case "font-weight":
						Fett = lKlein == "bold" || lKlein == "bolder" || lKlein.StartsWith("6") || lKlein.StartsWith("7") || lKlein.StartsWith("8") || lKlein.StartsWith("9");
						break;
					case "font-style":
						Kursiv = lKlein == "italic" || lKlein == "oblique";
						break;
					case "text-decoration":
						Unterstrichen = lKlein.Contains("underline");
						break;
					case "color":
						Farbe = LeseFarbe(lWert, Farbe);
						break;
					case "background-color":
						Hintergrund = LeseFarbe(lWert, Hintergrund);
						break;
					case "text-align":
						Ausrichtung = lKlein == "right" ? HAusrichtung.Rechts : lKlein == "center" ? HAusrichtung.Mitte : lKlein == "justify" ? HAusrichtung.Blocksatz : HAusrichtung.Links;
						break;
					case "vertical-align":
						VertikaleAusrichtung = lKlein == "middle" ? VAusrichtung.Mitte : lKlein == "bottom" ? VAusrichtung.Unten : VAusrichtung.Oben;
						break;
				}
			}
		}

		private static Color LeseFarbe(string pWert, Color pVorgabe)
		{
			try
			{
				string lWert = pWert.Trim();
				if (lWert.StartsWith("rgb", StringComparison.OrdinalIgnoreCase))
				{
					string[] lTeile = lWert.Substring(lWert.IndexOf('(') + 1).TrimEnd(')').Split(',');
					return Color.FromArgb(int.Parse(lTeile[0].Trim()), int.Parse(lTeile[1].Trim()), int.Parse(lTeile[2].Trim()));
				}
				return ColorTranslator.FromHtml(lWert);
			}
			catch (Exception)
			{
				return pVorgabe;
			}
		}
	}
}
