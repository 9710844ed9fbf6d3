/*
 * Report filter dialog with project, Mitarbeiter, von/bis date, date-range, Verrechnungsstatus and
 * grouping criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusGruppierung : FilterDialogBasis
	{
		public FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusGruppierung()
		{
			// Adds these criteria controls to the inherited group box.
			InitializeComponent();
		}
	}
}
