/*
 * Filter dialog whose criteria controls, including dates, employee, customer and two JaNein
 * options, are all created in InitializeComponent.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogB1006 : FilterDialogBasis
	{
		public FilterDialogB1006()
		{
			InitializeComponent();
		}
	}
}
