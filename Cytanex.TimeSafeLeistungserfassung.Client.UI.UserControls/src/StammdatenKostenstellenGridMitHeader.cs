/*
 * Combines a filter header and a grid into one workspace view, with a GUI controller that loads
 * the grid's list and handles its actions. Aktivieren must run before Aktualisiere or
 * FügeObservableHinzu, because only it creates the controller, and those methods use it without a
 * null check. Action requests from views pass through ViewHatAktionAngefordert, which ignores them
 * while IstAktiv is false. DeAktivieren saves the layout and then disposes the controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenKostenstellenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        #region Felder

        private IGuiController mGuiController;

        private bool mIstAktiv;
        #endregion Felder

        #region Konstruktor

        public StammdatenKostenstellenGridMitHeader()
        {
            InitializeComponent();
        }
        #endregion Konstruktor

        #region Methoden

        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pBesitzer">Der Besitzer.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            // The grid is activated before the controller is built around it, so the controller
            // receives an already activated grid and can fill it right away with
            // AktualisiereListe.
            mGrid.Aktivieren(pKontext, pBesitzer);
            mGuiController = new GuiControllerStammdatenKostenstellen(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void Aktualisiere()
        {
            // The old context is disposed and replaced by a fresh one from the factory. The
            // controller is given the new context before it reloads the list, and the base refresh
            // runs last.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            // The null check covers a control that is deactivated without ever being activated.
            // Layout settings are saved while the controller is still live, before it is
            // deactivated and disposed.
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

        /// <summary>
        /// Fügt ein Observable hinzu.
        /// </summary>
        /// <param name="pObservable">Das Observable.</param>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);

            mGuiController.FügeObservableHinzu(pObservable);

            // Right after the observable is registered, the grid raises a selection-change
            // request.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));

        }


        /// <summary>
        /// Behandelt die Aktionen anhand der übergebenen <see cref="pArgumente">ViewAktionAngefordertEventArgs</see>.
        /// </summary>
        /// <param name="pQuelle">Die <see cref="IView">View</see>, welche die Aktion auslöste.</param>
        /// <param name="pArgumente">Die <see cref="ViewAktionAngefordertEventArgs">Argumente</see>.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests are dropped while the view is in the background or when no source view is
            // given.
            if (!mIstAktiv || pQuelle == null) return;

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeueKostenstelle:
                    // This action is consumed here with no effect, so it never reaches the
                    // decorator in the default branch.
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                default:
                    // Every other action is carried out on the requesting view through a
                    // decorator, with null as its second argument.
                    var lDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }

        #endregion Methoden

        #region Eigenschaften

        /// <summary>
        /// Ermöglicht es die Aktionen der View auszusetzen. Dies geschieht wenn die View nicht im Vordergrund ist.
        /// </summary>
        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                mIstAktiv = value;
                if (mGuiController != null)
                {
                    // The controller's action flag always follows this value. Only deactivating
                    // removes the grid's data source; setting the value back to true does not
                    // rebind it here.
                    mGuiController.FühreAktionenAus = value;
                }
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// Liefert das Bool'sche Flag, welches angibt ob die Eingabedaten gültig sind.
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    // The save rules are checked only when editing is a valid action for the list
                    // view. Pending edits are committed first, and any exception makes the data
                    // count as invalid. If editing is not allowed, the data count as valid.
                    if (mGuiController != null && mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                    {
                        mGuiController.ListeView.BeendeBearbeiten();
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        return true;
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion Eigenschaften

    }
}
