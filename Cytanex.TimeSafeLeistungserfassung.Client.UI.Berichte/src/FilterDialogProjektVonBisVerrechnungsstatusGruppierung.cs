/*
 * Same filter dialog, without the Mitarbeiter and date-range criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class FilterDialogProjektVonBisVerrechnungsstatusGruppierung : FilterDialogBasis
	{
		public FilterDialogProjektVonBisVerrechnungsstatusGruppierung()
		{
			// Adds project, date, status and grouping controls to the inherited group box.
			InitializeComponent();
		}
	}
}
