/*
 * Collects the filter controls that the designer places on the two pages of mTabFilter.
 * FilterControls walks each tab in order and returns every FilterControlBasis it finds on that
 * tab's page.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1103 : FilterDialogBasis
    {
        public FilterDialogB1103()
        {
            // Must run before FilterControls is read, because mTabFilter stays null until this
            // call.
            this.InitializeComponent();
        }

        public override System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlBasis> FilterControls
        {
            get
            {
                // A new list is built on each read, so callers get a fresh snapshot.
                System.Collections.Generic.List<FilterControlBasis> lFilterControls =
                    new System.Collections.Generic.List<FilterControlBasis>();

                foreach (Infragistics.Win.UltraWinTabControl.UltraTab lTab in this.mTabFilter.Tabs)
                {
                    // Only direct children of each tab page are checked, so controls nested inside
                    // another container are not returned.
                    foreach (System.Windows.Forms.Control lControl in lTab.TabPage.Controls)
                    {
                        if (lControl is FilterControlBasis)
                        {
                            lFilterControls.Add(((FilterControlBasis)lControl));
                        }
                    }
                }

                return lFilterControls;
            }
        }
    }
}
