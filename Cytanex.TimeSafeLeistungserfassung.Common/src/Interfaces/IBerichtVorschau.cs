/*
 * Declares the export format choices, a button event delegate and a disposable preview that shows
 * a report under an owner window.
 */
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	/// <summary>
	/// Numbering starts at 1, so the default value 0 of this enum matches no named member.
	/// </summary>
	public enum BerichtExportFormat
	{
		PDF = 1,
		RTF = 2,
		XlS = 3,
		XLSX = 4
	}

	public delegate void BerichtKnopfGedrücktEventHandler(IBerichtVorschau pQuelle, BerichtKnopfGedrücktEventArgs pArgumente);

	public interface IBerichtVorschau : IDisposable
	{
		void ZeigeBerichtAn(IWin32Window pBesitzer, IBericht pBericht);
		event BerichtKnopfGedrücktEventHandler BerichtKnopfGedrückt;
		event RechnungErstellenEventHandler RechnungErstellen;
	}
}
