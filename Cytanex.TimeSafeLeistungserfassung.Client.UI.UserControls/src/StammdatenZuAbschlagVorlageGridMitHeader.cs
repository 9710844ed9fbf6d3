/*
 * Combines a header with a text filter and a grid, laid out in the designer, into one work-area
 * view driven by a GuiControllerStammdatenZuAbschlagVorlagen. Aktivieren hands the context to the
 * grid first, then builds the controller around that grid and loads the list. Aktualisiere swaps
 * in a fresh context and reloads through the controller. DeAktivieren saves layout, then
 * deactivates and disposes the controller. IstAktiv decides whether requested actions are handled
 * at all.
 */
#region

using System;
using System.ComponentModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenZuAbschlagVorlageGridMitHeader : BasisControl, IArbeitsbereichView
    {
        #region Fields

        /// <summary>
        /// Assigned only in Aktivieren; Aktualisiere and FügeObservableHinzu dereference it without
        /// a null check, so they need Aktivieren to have run first.
        /// </summary>
        private IGuiController mGuiController;
        /// <summary>
        /// Changed only through IstAktiv; while it is false, ViewHatAktionAngefordert ignores every
        /// requested action.
        /// </summary>
        private bool mIstAktiv;

        #endregion

        #region Constructors

        public StammdatenZuAbschlagVorlageGridMitHeader()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            //noch vor der GuiController-Initialisierung, da der GuiController Event-Handler vom Grid auslesen will
            mGrid.Aktivieren(pKontext, pBesitzer);

            // A new controller is built on each activation, bound to the same grid instance.
            mGuiController = new GuiControllerStammdatenZuAbschlagVorlagen(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void DeAktivieren()
        {
            // Layout is saved before the controller is deactivated and disposed; without a prior
            // activation these calls do nothing and only the base runs.
            mGuiController?.SpeichereLayoutEinstellungen();
            mGuiController?.DeAktivieren();
            mGuiController?.Dispose();
            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        public override void Aktualisiere()
        {
            // The old context is disposed and replaced, and the controller is pointed at the new
            // one before reloading, so the list is read through it.
            mKontext?.Dispose();
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            // Once the observable is registered, a selection-change action is raised on the grid.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    {
                        pQuelle.SelektiereAlleEinträge();
                        break;
                    }

                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    {
                        Aktualisiere();
                        break;
                    }

                // This action ends here with no effect, so it never reaches the decorator below.
                case ViewAktionAngefordertEventArgs.AktionWert.NeueZuAbschlagVorlage:
                    break;
                default:
                    // Every other action goes to a decorator wrapping the source view, created per
                    // call with a null second argument.
                    var arbeitsbereichDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    arbeitsbereichDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }

        #endregion

        #region Properties, Indexers

        [Browsable(false)]
        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }

            set
            {
                mIstAktiv = value;

                if (mGuiController != null)
                {
                    // With no controller yet, only the field changes.
                    mGuiController.FühreAktionenAus = value;
                }

                if (value == false)
                {
                    // Deactivating detaches the grid's data source; setting true does not rebind
                    // it.
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        [Browsable(false)]
        public bool SindDatenGültig
        {
            get
            {
                // Reports valid data in every case.
                return true;
            }
        }

        #endregion
    }
}
