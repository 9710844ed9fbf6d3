/*
 * Exposes four read-only export settings and a parameterless void Prüfe method.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IFIBUExportKonfiguration
	{
		Konstanten.Mehrwertsteuerverrechnung Mehrwertsteuerverrechnung { get; }
		string BuchungstextPräfix { get; }
		bool NurDatenOhneBelegNr { get; }
		bool MitKostenrechnung { get; }
		void Prüfe();
	}
}
