/*
 * Workspace view that lists authorization groups in a grid under a header and hands list loading,
 * layout saving and observable registration to a GUI controller created during activation.
 * Aktivieren has to run before Aktualisiere or FügeObservableHinzu, since both use mGuiController
 * without a null check. Aktualisiere swaps in a fresh context for the controller before reloading.
 * View actions are handled only while IstAktiv is true; those without a case of their own go
 * through a decorator.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class BerechtigungsgruppenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        public BerechtigungsgruppenGridMitHeader()
        {
            InitializeComponent();
        }

        private IGuiController mGuiController;
        private bool mIstAktiv;

        #region " Öffentliche Member "


        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);
            // The controller is bound to the grid that was activated just above and loads the list
            // at once.
            mGuiController = new GuiControllerPersonalBerechtigungsgruppen(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void Aktualisiere()
        {
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            // The old context is disposed before a new one is built from WinUI.KontextDaten, and
            // the controller gets the new context before it reloads the list.
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();

            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            // The null check covers DeAktivieren without a prior Aktivieren; layout settings are
            // saved before the controller is deactivated and disposed.
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        public TAuthorisationGroup SelektierteBerechtigungsgruppeImGrid
        {
            get { return mGrid.LiefereSelektiertenEintrag<TAuthorisationGroup>(); }
        }

        #endregion

        #region IArbeitsbereichView Member

        [Browsable(true)]
        public bool _HeaderSichtbar
        {
            get { return mHeader.Visible; }
            set { mHeader.Visible = value; }
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);

            // After registering the observable, the grid is asked to process a selection change so
            // the current selection is handled right away.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Actions are dropped while inactive or when no source view is given.
            if (!mIstAktiv || pQuelle == null) { return; }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    mGuiController.AktualisiereListe();
                    break;

                // NeueBerechtigungsgruppe does nothing here and so never reaches the decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.NeueBerechtigungsgruppe:
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;

                default:
                    ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }

        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                // Setting false also stops controller actions and detaches the grid's data source;
                // setting true does not reattach it.
                mIstAktiv = value;
                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// Always true, so this view never reports invalid data.
        /// </summary>
        public bool SindDatenGültig
        {
            get { return true; }
        }

        #endregion

    }
}
