/*
 * Supplies a report filter dialog whose filter controls sit on two tabs of mTabFilter, set up by
 * InitializeComponent in the designer part. The FilterControls property gathers them for the
 * FilterDialogBasis base, and Dispose frees the components container before the base cleanup.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Filter 
    /// </summary>
    public partial class FilterDialogB1095 : FilterDialogBasis
    {
        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FilterDialogB1095" /> Klasse.
        /// </summary>
        public FilterDialogB1095()
        {
            // Must run first: mTabFilter is null until the designer code creates it.
            InitializeComponent();

            // Below line gets rid of the additional focus rectangle
            mTabFilter.DrawFilter = new NoFocusRect();
        }

        #endregion

        #region Propertys

        /// <summary>
        /// FilterControlBasis
        /// </summary>
        public override System.Collections.Generic.List<FilterControlBasis> FilterControls
        {
            get
            {
                // A new list is built on every get, in tab order, then in each page's Controls
                // order.
                System.Collections.Generic.List<FilterControlBasis> filterControlBasisList =
                    new System.Collections.Generic.List<FilterControlBasis>();
                foreach (UltraTab tab in mTabFilter.Tabs)
                {
                    // Only direct children of each page are checked, so a filter control nested
                    // inside another container is missed.
                    foreach (Control control in (System.Collections.IEnumerable)tab.TabPage.Controls)
                    {
                        if (control is FilterControlBasis)
                        {
                            filterControlBasisList.Add((FilterControlBasis)control);
                        }
                    }
                }
                return filterControlBasisList;
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base cleanup runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #endregion

    }
}
