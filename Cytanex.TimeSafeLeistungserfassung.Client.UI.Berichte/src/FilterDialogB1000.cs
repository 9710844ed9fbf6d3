/*
 * Filter dialog whose criteria controls, including dates, customer, sorting and project status,
 * are all created in InitializeComponent.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogB1000 : FilterDialogBasis
	{
		public FilterDialogB1000()
		{
			InitializeComponent();
		}
	}
}
