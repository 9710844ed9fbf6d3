using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Dialog, der eine Organisation aus einer Auswahlliste zurückliefert
    /// </summary>
    public partial class OrganisationsSelektionsDialog
        : BasisDialog,
          IObjektSelektionsDialogView
    {
    	/// <summary>
    	/// Konstruktor
    	/// </summary>
    	public OrganisationsSelektionsDialog()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The designer sets DialogResult.Cancel on this button, so ZeigeAn returns Cancel.
        /// </summary>
        private void mUltraButtonAbbrechen_Click(object sender, EventArgs e)
        {
        	Close();
        }
        
        /// <summary>
        /// The designer sets DialogResult.OK on this button, which ZeigeAn then returns.
        /// </summary>
        private void mUltraButtonOK_Click(object sender, EventArgs e)
        {
        	Close();
        }
        
        #region IView

        /// <summary>
        /// Aktiviert das Objekt und alle benötigten Controls
        /// </summary>
        /// <param name="pKontext">der aktuelle Kontext</param>
        /// <param name="pBesitzer">der Besitzer</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
          	 
            // The grid gets this dialog as its owner, not pBesitzer.
            mOrganisationenGridMitFilter.Aktivieren(pKontext, this);
        }

        #endregion

        #region IDataObjektAuswahlView Members
		/// <summary>
		/// Zeigt den Dialog an
		/// </summary>
		/// <param name="pAufrufer">das aufrufende Formular</param>
		/// <returns> DialogResult.OK oder DialogResult.Cancel </returns>
		new public System.Windows.Forms.DialogResult ZeigeAn(IView pAufrufer)
        {
        	// The cast throws InvalidCastException when pAufrufer is not a window, and the dialog
        	// then never opens.
        	return ShowDialog((System.Windows.Forms.IWin32Window)pAufrufer);
        }

        /// <summary>
        /// das ausgewählte Objekt
        /// </summary>
        public Daten.Interfaces.IDatenObjekt SelektiertesObjekt
        {
        	// Reads the grid's current selection, so the value follows whatever row is selected
        	// when it is asked.
        	get { return mOrganisationenGridMitFilter.SelektierteOrganisationInGrid; }
        }

        /// <summary>
        /// Filterkriterium setzen (ohne Wirkung in diesem Dialog)
        /// </summary>
        /// <param name="pFilterkriteriumArt">Filterkriteriumart</param>
        /// <param name="pFilterkriterium">Filterkriterium</param>
        public void SetzeFilterkriterium( FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium )
        {
        }

        /// <summary>
        /// ob der erweiterte Filter angezeigt wird
        /// </summary>
        public bool ZeigeErweitertenFilter
        {
            get
            {
                // Always false; the setter discards any value.
                return false; 
            }
            set
            {
            }
        }

        #endregion IDataObjektAuswahlView Members
    }
}
