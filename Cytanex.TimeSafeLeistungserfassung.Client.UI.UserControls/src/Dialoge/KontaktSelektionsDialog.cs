/*
 * Shows a modal list of contacts and hands back the one the user selects. A customer passed to
 * SetzeFilterkriterium is only stored at first. Aktivieren later clears the grid's criteria,
 * applies that customer and a selectable-only criterion, then activates the grid, so the customer
 * must be set before activation. After ZeigeAn returns, the caller reads the choice through
 * SelektiertesObjekt, which asks the grid for its selected entry.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	public partial class KontaktSelektionsDialog : BasisDialog, IObjektSelektionsDialogView
    {
        #region private Felder

        /// <summary>
        /// Customer stored by SetzeFilterkriterium and handed to the grid only in Aktivieren.
        /// </summary>
        private IKunde mFilterNachKunde;

		#endregion

        #region Konstruktoren

        public KontaktSelektionsDialog()
		{
			InitializeComponent();
			mKontakteGridMitHeader.Liste.FordertAktionAn += Liste_FordertAktionAn;
		}

		#endregion

		#region private Methoden

        private void mUltraButtonAbbrechen_Click(object sender, EventArgs e)
		{
            Close();
		}

		/// <summary>
		/// The OK result comes from the button's DialogResult set in the designer; this handler
		/// only closes the dialog.
		/// </summary>
		private void mUltraButtonOK_Click(object sender, EventArgs e)
		{
            Close();
		}

		/// <summary>
		/// Ein Doppelklick auf einen Kontakt wählt ihn wie OK: der Controller der Liste führt hier keine Aktionen aus
		/// (IstAktiv False).
		/// </summary>
		private void Liste_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
		{
			// Without a selected row the double-click is ignored and the dialog stays open.
			if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick && SelektiertesObjekt != null)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		#endregion

		#region Implementierung von IAktivisierbar

		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);

            // Clears criteria left from an earlier activation before the new ones are added.
            mKontakteGridMitHeader.EntferneFilterkriterien();

            mKontakteGridMitHeader.Liste.FilterIstPersistent = false;

            mKontakteGridMitHeader.FilterKunde = mFilterNachKunde;

            mKontakteGridMitHeader.Filter.FügeFilterkriteriumHinzu(FilterkriteriumArt.NurSelektierbareStammdaten, new Filterkriterium(true));

            // Activated after all criteria are set, with this dialog as owner.
            mKontakteGridMitHeader.Aktivieren(pKontext, this);
		}

        public override void DeAktivieren()
        {
            mKontakteGridMitHeader.DeAktivieren();
        }

		#endregion

        #region implementierung von IObjektSelektionsDialogView

        public DialogResult ZeigeAn(IView pAufrufer)
        {
            return ShowDialog(pAufrufer);
        }

        public IDatenObjekt SelektiertesObjekt
        {
            get { return mKontakteGridMitHeader.LiefereSelektiertenEintrag<Daten.Interfaces.IDatenObjekt>(); }
        }

        public void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            // Every other criterion kind is ignored.
            if (pFilterkriteriumArt == FilterkriteriumArt.Kunde)
            {
                mFilterNachKunde = pFilterkriterium.Kunde;
            }
        }

        public bool ZeigeErweitertenFilter
        {
            set { }
            get { return false; }
        }

        #endregion
    }
}
