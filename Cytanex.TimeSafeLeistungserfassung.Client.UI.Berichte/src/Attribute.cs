using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Marks a member that is used although code analysis sees no caller (set by the designer or
	/// through reflection), so it is not removed as unused.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class GenutztCodeAnalysisAttribute : Attribute
	{
	}

	/// <summary>
	/// Bereich der Anwendung, zu dem ein Bericht gehört.
	/// </summary>
	public enum Einheit
	{
		Rechnungswesen
	}

	/// <summary>
	/// Metadaten eines Berichts: sein Bereich und seine feste ID.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BerichtsMetadatenAttribute : Attribute
	{
		public BerichtsMetadatenAttribute(Einheit pEinheit, string pID)
		{
			Einheit = pEinheit;
			ID = new Guid(pID);
		}

		public Einheit Einheit { get; }

		public Guid ID { get; }
	}
}
