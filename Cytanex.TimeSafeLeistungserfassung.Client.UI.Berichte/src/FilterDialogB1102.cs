/*
 * Report filter dialog for customer, optional from and to dates, project type, and multi-select
 * projects.
 */
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogB1102 : FilterDialogBasis
	{
		public FilterDialogB1102()
		{
			InitializeComponent();
		}
	}
}
