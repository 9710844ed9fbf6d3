using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Threading;

using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Common
{
	/// <summary>
	/// Ermöglicht das Lokalisieren des Kategorienamens für Eigenschaften in den Eigenschaftsfenstern.
	/// </summary>
	/// <remarks>
	/// Beispiel-Einsatz (aus der Projektstatus-Klasse)
	///		
	///		[LokalisiertesCatetoryAttribut("Projektstatus", "Eigenschaften")]
	/// </remarks>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event)]
	public class LokalisiertesCatetoryAttribut : System.ComponentModel.CategoryAttribute
	{

		public LokalisiertesCatetoryAttribut(string pRessourcenSchlüssel, string pStandardWert)
			: base(Lokalisierung.Lokalisiere(pRessourcenSchlüssel, pStandardWert))
		{

		} // LokalisiertesCatetoryAttribut

	} // class



	/// <summary>
	/// Ermöglicht das Lokalisieren des Anzeigenamens für Eigenschaften in den Eigenschaftsfenstern.
	/// </summary>
	/// <remarks>
	/// Beispiel-Einsatz (aus der TTask-Klasse)
	/// 
	///		[LokalisiertesDisplayNameAttribute("AktivitaetDialog_cmbZeitabrechnungsart_AlternativerEintrag", "(Alternativer Eintrag)")]
	/// </remarks>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event)]
	public class LokalisiertesDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
	{

		public LokalisiertesDisplayNameAttribute(string pRessourcenSchlüssel, string pStandardWert)
			: base(Lokalisierung.Lokalisiere(pRessourcenSchlüssel, pStandardWert))
		{

		} // LokalisiertesDisplayNameAttribute


	} // class



	/// <summary>
	/// Ermöglicht das Lokalisieren des Beschreibungstexts für Eigenschaften in den Eigenschaftsfenstern.
	/// </summary>
	/// <remarks>
	/// Beispiel-Einsatz (aus der TTask-Klasse)
	/// 
	///		[LokalisiertesDescription("AktivitaetDialog_cmbZeitabrechnungsart_Beschreibung", "Zeigt an, ob die Leistung abrechnungsfähig ist und ergänzende Angaben zur Fakturierung beinhaltet.")]
	/// </remarks>
	[AttributeUsage(AttributeTargets.All)]
	public class LokalisiertesDescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{

		public LokalisiertesDescriptionAttribute(string pRessourcenSchlüssel, string pStandardWert)
			: base(Lokalisierung.Lokalisiere(pRessourcenSchlüssel, pStandardWert))
		{

		} // LokalisiertesDescriptionAttribute


	} // class



	/// <summary>
	/// Ermöglicht das Lokalisieren der Kategorie für Eigenschaften in den Eigenschaftsfenstern.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class LocalizedCategoryAttribute : CategoryAttribute
	{

		public LocalizedCategoryAttribute(string key)
			: base(key)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return "Something for " + value;
		}

	} // class



	public static class Lokalisierung
	{

		/// <summary>
		/// Liefert den lokalisierten Text für den angegebenen Ressourcenschlüssel. 
		/// Wird der Ressourcenschlüssel nicht gefunden, wird Text des Standardwerts geliefert.
		/// </summary>
		public static string Lokalisiere(string pRessourcenSchlüssel, string pStandardWert)
		{

			var lTextAusRessource = Strings.ResourceManager.GetString(pRessourcenSchlüssel, Thread.CurrentThread.CurrentUICulture);
			if (string.IsNullOrWhiteSpace(lTextAusRessource))
			{
				return pStandardWert;
			}

			return lTextAusRessource;

		} // Lokalisiere
	}
}
