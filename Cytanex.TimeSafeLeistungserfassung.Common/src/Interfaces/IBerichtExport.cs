/*
 * Two Export overloads take a report and write either to a named file or to a Stream.
 */
using System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IBerichtExport
	{
		void Export(IBericht pBericht, string pDateiname);
		void Export(IBericht pBericht, Stream pDaten);
	}
}
