/*
 * Lets the user check one or more activities in a grid, filtered through a text header. Aktivieren
 * activates header and grid and adds an active-status criterion to the header's filter view. It
 * then builds a controller that links that filter view to the grid and loads the list.
 * DeAktivieren saves the layout and disposes that controller, and LiefereSelektierteEinträge
 * returns the checked rows.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class TätigkeitsSelektionsDialog : BasisDialog
	{
		#region Private Felder

        private IGuiController mGuiController;
	
		#endregion
		
		#region Konstruktoren

		public TätigkeitsSelektionsDialog()
            : base()
		{
			InitializeComponent();
		}
			
		#endregion

        #region Überschriebene Methoden

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            IFilterView lFilterView;
            lFilterView = mHeader.TextFilterView;
            lFilterView.FügeFilterkriteriumHinzu(FilterkriteriumArt.NurSelektierbareStammdaten, new Filterkriterium(Konstanten.StammdatenStatus.Aktiv));

            // A new controller is built on each activation; DeAktivieren disposes it.
            mGuiController = new GuiControllerStammdatenTätigkeiten(pKontext, lFilterView, mGrid, ListeViewVerwendung.CheckboxSelektion);
            mGuiController.AktualisiereListe();
        }

        public override void DeAktivieren()
        {
            // Null until the first Aktivieren, so deactivating earlier skips the controller.
            if (mGuiController != null) 
            {
				mGuiController.SpeichereLayoutEinstellungen();
				mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }

            base.DeAktivieren();
        }

        public override List<T> LiefereSelektierteEinträge<T>()
        {
            return mGrid.LiefereSelektierteEinträge<T>();
        }

		public override void SetzeFokus()
		{
			UIHilfsfunktionen.FokussiereControl(mGrid);
		}
        #endregion
    }
}
