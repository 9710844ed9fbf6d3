/*
 * Shared constants: a connection-setting name string, a static decimal that the static constructor
 * sets to -1, and enums with explicit numeric values.
 */
namespace Cytanex.TimeSafe.FIBU.Common
{
	public struct Konstanten
	{
		public const string P1DatenbankVerbindung = "P1 Datenbank Verbindung";
		/// <summary>
		/// Static rather than const, so other code can reassign this value at runtime.
		/// </summary>
		public static decimal MwStSatzNULL;

		static Konstanten()
		{
			MwStSatzNULL = -1.0m;
		}

		public enum EinstellungsIDs
		{
			StammWährungsID = 12
		}

		public enum ExportProvider
		{
			TimeSafe = 0,
			Abacus_XML_5531 = 1,
			Sesam_Fibu_TAF = 2,
			XpertLine = 3,
			Profitex_CSV = 4
		}

		public enum Mehrwertsteuerverrechnung
		{
			Vereinbart = 1,
			Vereinnahmt = 2
		}
	}
}
