/*
 * Shows a list of TMasterActivity entries in a grid below a header with a text filter, and ties
 * both to a GuiControllerStammdatenTätigkeiten that loads and filters the list. Aktivieren
 * activates the header and the grid with the same context and owner. It then builds the controller
 * from the context, the header's filter view and the grid, and loads the list. Aktualisiere,
 * FügeObservableHinzu and DeAktivieren all work through that controller afterwards. The IstAktiv
 * flag decides whether requested actions are handled, and clearing it unbinds the grid's data.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenTätigkeitenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        private IGuiController mGuiController;
        private bool mIstAktiv;

        public StammdatenTätigkeitenGridMitHeader()
        {
            InitializeComponent();
        }

        #region Methoden

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // The controller is built only after header and grid are activated. It is given the
            // header's TextFilterView and the grid, so it drives both the filter and the list.
            mGuiController = new GuiControllerStammdatenTätigkeiten(pKontext, mHeader.TextFilterView, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void Aktualisiere()
        {
            // The previous context is disposed before a fresh one is made from WinUI.KontextDaten,
            // so each refresh reads through a new context.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);

            // mGuiController is assigned only in Aktivieren, so this method relies on Aktivieren
            // having run first. The new context is handed over before the list reloads.
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();

            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // Layout settings are saved before the controller is deactivated and disposed. The
                // null check covers a DeAktivieren call that was never preceded by Aktivieren.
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

        public TMasterActivity SelektierteStammTätigkeitImGrid
        {
            get { return mGrid.LiefereSelektiertenEintrag<TMasterActivity>(); }
        }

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
            // Once the observable is registered with the controller, a selection-change action is
            // raised on the grid, so the current selection is handled with the new observable in
            // place.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            //auf Aktion reagieren
            if (!mIstAktiv || pQuelle == null) { return; }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    {
                        Aktualisiere();
                        break;
                    } //case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                case ViewAktionAngefordertEventArgs.AktionWert.NeueStammdatenTätigkeit:
                    {
                        break;
                    } //case ViewAktionAngefordertEventArgs.AktionWert.NeueStammdatenTätigkeit:
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    {
                        pQuelle.SelektiereAlleEinträge();
                        break;
                    } //case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                default:
                    {
                        // Any action not handled above is wrapped in an ArbeitsbereichDecorator
                        // around the requesting view, which carries it out.
                        ArbeitsbereichDecorator von_View_verwalteteAktionen = new ArbeitsbereichDecorator(pQuelle, null);
                        von_View_verwalteteAktionen.FühreAktionAus(pArgumente);
                        break;
                    } //default:
            }
        }

        #endregion

        #region Eigenschaften

        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                // The flag is passed on to the controller's FühreAktionenAus when a controller
                // exists. Setting it to false also removes the grid's data source.
                mIstAktiv = value;
                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }
                if (value == false)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        public bool SindDatenGültig
        {
            // Always true; this view performs no validation of its own.
            get { return true; }
        }

        #endregion Eigenschaften
    }
}
