namespace Cytanex.EAP.Common
{
	/// <summary>
	/// Beschreibung für TabellenDefinitionBasis.
	/// </summary>
	public class TabellenDefinitionBasis
	{
		/// <summary>
		/// The class declares no members; this constructor does nothing.
		/// </summary>
		public TabellenDefinitionBasis()
		{
		}
	}
}
