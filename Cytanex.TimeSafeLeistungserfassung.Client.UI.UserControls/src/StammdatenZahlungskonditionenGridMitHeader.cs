using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// User Control, dessen Aufgabe es ist, Objekte des Typs Zahlungskondition in
    /// einem Grid anzuzeigen.
    /// </summary>
    public partial class StammdatenZahlungskonditionenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        private IGuiController mGuiController;
        private bool mIstAktiv;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public StammdatenZahlungskonditionenGridMitHeader()
        {
            InitializeComponent();
        }

        #region Konkrete Implementation

        #region BasisControl Member

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mGrid.Aktivieren(pKontext, pBesitzer);

            // The controller uses the context set by base.Aktivieren and the grid activated above,
            // so this has to come after both calls.
            mGuiController = new GuiControllerStammdatenZahlungskondition(mKontext, mGrid);

            mGuiController.AktualisiereListe();
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // The layout is saved before the controller is deactivated and disposed, while it
                // still has its grid.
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
        /// Dient zum Aktualisieren des aktiven Controllers.
        /// </summary>
        /// <remarks>
        /// Muss der Kontext aktualisiert werden wird vorhandene Kontext entsorgt.
        /// </remarks>
        public override void Aktualisiere()
        {
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            // The controller only sees the new context through the next line; assigning it before
            // the list is refreshed keeps the reload from reading the disposed context.
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            // mGuiController is only set in Aktivieren, so this needs Aktivieren to have run
            // first.
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            // Sends a selection change once the observable is added, so it gets the current
            // selection right away.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }
        #endregion

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Actions are ignored while this view is not active, so only the visible control in a
            // document reacts.
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }
            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    return;
                // Does nothing here; it is kept out of the default branch so it is not passed on
                // to the decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.NeueZahlungskondition:
                    break;
                default:
                    var argumente = new ArbeitsbereichDecorator(pQuelle, null);
                    argumente.FühreAktionAus(pArgumente);
                    break;
            }
        }
        #endregion

        #region IArbeitsbereichView Member

        /// <summary>
        /// Diese Eigenschaft zeigt, ob diese View aktiviert ist. Besitzt ein Dokument z.B.
        /// mehrere UserControls, die geswitched werden, bekommt aber nur das aktive UserControl
        /// die Nachricht über das Event AktionAngefordert. 
        /// </summary>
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
                    mGuiController.FühreAktionenAus = value;
                }
                // An inactive view drops its data source; it is bound again by the next refresh.
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// Diese Eigenschaft zeigt ob die Daten der View gültig sind.
        /// </summary>
        /// <remarks>
        /// Muss in Dokument vor dem Speichern abgeprüft werden.
        /// 
        /// Das Dokument zeigt immer Daten des aktiven <see cref="IArbeitsbereichView" />s an.
        /// Daher auch -- ist die View nicht aktiv -- auch die Validierung nicht
        /// beachtet wird. 
        /// </remarks>
        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    // Returns true without checking when there is no controller or editing is not
                    // a valid action for the list, so a view that was never activated or cannot
                    // edit never blocks saving.
                    if (mGuiController == null || !mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                        return true;
                    // Ends the edit before the rules are checked, so values still in an open cell
                    // reach the selected entry.
                    mGuiController.ListeView.BeendeBearbeiten();
                    // The save rules are checked by throwing; any exception, whatever its cause,
                    // makes the property return false.
                    mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt>());
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
