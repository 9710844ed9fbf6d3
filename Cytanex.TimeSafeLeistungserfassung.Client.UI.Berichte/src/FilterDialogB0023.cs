/*
 * Holds the hand-written half of a report filter dialog; the designer half's InitializeComponent
 * creates the seven filter controls declared here, places them in the criteria group box and turns
 * on saving of filter settings.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB0023 : FilterDialogBasis
    {
        #region Fields

        /// <summary>
        /// These controls are assigned only in InitializeComponent, so they stay null until the
        /// constructor has run it.
        /// </summary>
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlJaNein mFilterControlGruppierenNachMonat;
        private FilterControlComboBox mFilterControlErtragskonto;
        private FilterControlComboBox mFilterControlKostenträger;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlJaNein mFilterControlTextlängeBegrenzen;

        #endregion

        #region Constructors and Destructors

        public FilterDialogB0023()
        {
            InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal; base.Dispose runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
