/*
 * Picks the export provider for a booking-export format. The format's numeric ID is cast to the
 * FIBUExportFormat.Konstanten enum, and a switch maps each supported constant to one concrete
 * provider class. That class is built with the given data context and the raw XML configuration
 * string, and it handles the rest. Any ID without a matching case ends in a
 * NotImplementedException. Supporting a new format therefore takes a new constant, a provider
 * class and a case here.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Erstellt einen IFIBUExportAnbieter für das anzugebende Format und die Konfiguration
	/// </summary>
	public class FIBUExportAnbieterFactory
	{
		#region Suchfunktionen

		/// <summary>
		/// Liefert den Fibu Export Anbieter, für das anzugebende FIBU Export Format
		/// </summary>
		/// <param name="pKontext">Der Datenzugriff, der verwendet werden soll</param>
		/// <param name="pFormat">Das anzugebende Export Format (EC, Sage50, ...)</param>
		/// <param name="pXMLKonfiguration">Die XML Konfiguration für die individuelle FIBU-Export Einstellung</param>
		/// <returns>Der Anbieter</returns>
		public static IFIBUExportAnbieter LiefereExportAnbieter(IKontext pKontext, FIBUExportFormat pFormat, string pXMLKonfiguration)
		{
			// pFormat must not be null, since its ID is read before any check. An ID whose cast
			// value matches none of the cases below falls through to the default branch.
			switch ((FIBUExportFormat.Konstanten) pFormat.ID)
			{
				case FIBUExportFormat.Konstanten.AbacusXML_V2003_V2005_5531:
					return new FIBUExportAnbieterAbacus_XML_V2003_V2005_5531(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.Sage50_Fibu_Text:
					return new FIBUExportAnbieterSage50FibuTAF(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.Sage50_Fibu_Ole:
					return new FIBUExportAnbieterSage50FibuOLE(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.Sage50_Debi_ole:
					return new FIBUExportAnbieterSage50DebiOLE(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.Sage200_Debi_ole:
					return new FIBUExportAnbieterSage200DebiKoreOLE(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.TimeSafeCSV:
					return new FIBUExportAnbieterTimeSafeCSV(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.ProfitexCSV:
					return new FIBUExportAnbieterProfitexCSV(pKontext, pXMLKonfiguration);

				// The two Abacus XML constants map to two separate provider classes, so they are
				// not treated as interchangeable.
				case FIBUExportFormat.Konstanten.AbacusXML_V2012_5531:
					return new FIBUExportAnbieterAbacusXMLV2012_5531(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.BananaBHTXT:
					return new FIBUExportAnbieterBananaBHTXT(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.TopalREST_Fibu:
					return new FIBUExportAnbieterTopalRESTFibu(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.TopalREST_Debi:
					return new FIBUExportAnbieterTopalRESTDebi(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.AbacusDEBIXML:
					return new FIBUExportAnbieterAbacusDEBIXML(pKontext, pXMLKonfiguration);

				case FIBUExportFormat.Konstanten.BexioFibuREST:
					return new FIBUExportAnbieterBexioFibuREST(pKontext, pXMLKonfiguration);

				// The error message uses the format's Bezeichnung rather than its ID, so the user
				// sees a readable format name for the unsupported choice.
				default:
					throw new NotImplementedException(string.Format("Der FIBU-Export Anbieter für das Format '{0}' ist nicht implementiert!", pFormat.Bezeichnung));
			}
		}
		#endregion

	}
}
