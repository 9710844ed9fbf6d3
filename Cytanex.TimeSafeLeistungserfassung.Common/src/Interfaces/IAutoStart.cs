/*
 * Starte takes a WinForms owner window, and RäumeAuf takes no arguments.
 */
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IAutoStart
	{
		void Starte(IWin32Window pBesitzer);
		void RäumeAuf();
	}
}
