/*
 * Report filter dialog filtering by project, project type, project leader and several project
 * statuses.
 */
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogB1097 : FilterDialogBasis
	{
		public FilterDialogB1097()
		{
			InitializeComponent();
		}

  }
}
