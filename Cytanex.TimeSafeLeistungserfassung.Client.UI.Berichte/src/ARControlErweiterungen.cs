using System;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Extensionmethoden für TimeSafe-Berichtsmodelle.
	/// </summary>
	public static class ARControlErweiterungen
	{
		/// <summary>
		/// Prüft, ob der angemeldete Benutzer in dem, in Comma separierten, Tag angegebenen
		/// Berechtigungsgruppen ist.
		/// </summary>
		/// <param name="pControl">Das Berichts-Control.</param>
		/// <param name="pAngemeldeterBenutzer">Der aktuelle Benutzer.</param>
		/// <param name="pJaFallsKeineKonfiguration">
		///		<c>true</c>, falls das Tag-Element keine Konfiguration hat.
		/// </param>
		/// <returns>
		///		<c>true</c>, falls der Benutzer in irgendwelchen der durch Kommas getrennten Berechtigungs-
		///		gruppen ist. <c>false</c>, andernfalls.
		/// </returns>
		public static bool _IstBenutzerInKommaSeparierterBerechtigungsgruppe(
			this ARControl pControl, IBenutzer pAngemeldeterBenutzer, bool pJaFallsKeineKonfiguration)
		{
			// Anything other than a text box with a non-blank string tag counts as unconfigured,
			// so the caller's default decides instead of a group check.
			if (!(pControl is TextBox vTextbox)) return pJaFallsKeineKonfiguration;
			if (!(vTextbox.Tag is string vTag)) return pJaFallsKeineKonfiguration;
			if (string.IsNullOrWhiteSpace(vTag)) return pJaFallsKeineKonfiguration;

			// Entries are compared verbatim, without trimming: a tag "3, 7" yields "3" and " 7",
			// so the group with ID 7 would not match.
			string[] vDurchKommasGetrennteGruppen = vTag.Split(',');
			if (vDurchKommasGetrennteGruppen == null || vDurchKommasGetrennteGruppen.Length == 0)
				return pJaFallsKeineKonfiguration;

			// A user without an authorisation group is refused even when groups are configured,
			// rather than falling back to the default.
			if (pAngemeldeterBenutzer.MitarbeiterDaten.TAuthorisationGroup == null)
				return false;
			// Matching compares the group ID as text, so the tag must hold decimal IDs such as
			// "12,15".
			return vDurchKommasGetrennteGruppen.Contains(
				pAngemeldeterBenutzer.MitarbeiterDaten.TAuthorisationGroup.ID.ToString());
		}

		/// <summary>
		/// Falls noch kein <code>OutputFormat</code> gesetzt ist, wird dieser anhand des
		/// Formatstrings im gegebenen Attribut gesetzt.
		/// </summary>
		/// <param name="pControl">Das Berichts-Control, am welchem das OutputFormat gesetzt werden soll.</param>
		/// <param name="pAttribut">Das Attribut, in welchem der Formatstring definiert ist.</param>
		[GenutztCodeAnalysis]
		public static void _OutputFormat(this ARControl pControl, Attribut pAttribut)
		{
			// An output format already set on the text box has priority; the attribute's format
			// string only fills an empty or blank one.
			if (pControl is TextBox vTextbox && string.IsNullOrWhiteSpace(vTextbox.OutputFormat))
				vTextbox.OutputFormat = pAttribut.FormatString;
		}

		/// <summary>
		/// Ist das Control sichtbar? Es muss sichtbar sein, wenn das Control im Bericht
		/// Visible ist und es muss sichtbar sein, wenn der Parent im Bericht Visible ist.
		/// </summary>
		/// <param name="pControl">Das zu prüfende Control.</param>
		/// <returns>
		///		<c>true</c>, falls das Control im Bericht und im Benutzerinterface als sichtbar
		///		definiert ist. <c>false</c>, andernfalls.
		/// </returns>
		public static bool _Sichtbar(this ARControl pControl)
		{
			bool vErgebnis = true;
			vErgebnis = vErgebnis && pControl.Visible;
			// Only a parent that is a section is checked; any other parent leaves the result to
			// the control's own Visible flag.
			if (pControl.Parent is Section vParent && vParent != null)
				vErgebnis = vErgebnis && vParent.Visible;
			return vErgebnis;
		}

		/// <summary>
		/// Ist das Control ein Schlüsselfeld?
		/// </summary>
		/// <param name="pControl">Das zu prüfende Control.</param>
		/// <returns>
		///		<c>true</c>, falls das Datenfeld im Control auf ein Schlüsselfeld
		///		zeigt. <c>false</c>, andernfalls.
		/// </returns>
		public static bool _DatenAusFreiDefinierbaremFeld(this ARControl pControl)
		{
			// The decision rests entirely on the bound data field name, so a control without a
			// data field is judged by what IstSchlüssel returns for it.
			return Attribut.IstSchlüssel(pControl.DataField);
		}
	}
}
