/*
 * Report filter dialog with one customer combo box as its PersonenKatalog criterion, without an
 * "all" option.
 */
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogB1094 : FilterDialogBasis
	{
		public FilterDialogB1094()
		{
			InitializeComponent();
		}

	}
}
