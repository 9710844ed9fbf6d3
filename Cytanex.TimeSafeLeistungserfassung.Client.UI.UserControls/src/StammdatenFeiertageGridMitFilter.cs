using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Grid mit integriertem Filter für Feiertage.
    /// </summary>
    public partial class StammdatenFeiertageGridMitFilter : BasisControl, IArbeitsbereichView
    {
        #region Felder *************************************************

        /// <summary>
        /// Die Geschäftslogik des Grids.
        /// </summary>
        IGuiController mGuiController;

        /// <summary>
        /// Bestimmt ob die Daten des Grids aktiv sind.
        /// </summary>
        bool mIstAktiv;

        #endregion Felder ***********************************

        #region Konstruktoren ******************************************

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="StammdatenFeiertageGridMitFilter"/> Klasse.
        /// </summary>
        public StammdatenFeiertageGridMitFilter()
        {
            InitializeComponent();
        }

        #endregion Konstruktoren ****************************

        #region Eigenschaften ******************************************

        /// <summary>
        /// Bestimmt ob die Daten des Controls verändert werden dürfen.
        /// </summary>
        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                mIstAktiv = value;
                // The controller is null until Aktivieren has run, so the flag may be set earlier
                // and is only stored then.
                if (mGuiController != null)
                    mGuiController.FühreAktionenAus = value;
                // Deactivating detaches the grid from its data source; reactivating does not
                // reattach it here.
                if (!value)
                    mGrid.EntferneDatenquelle();
            }
        }

        /// <summary>
        /// Ruft ab ob die Daten gültig sind.
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                // Any exception from ending the edit or from the save-rule check counts as invalid
                // data, so callers get false instead of the exception.
                try
                {
                    // Prüfe nur, wenn das Grid editierbar ist
                    if (mGuiController != null && mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                    {
                        // Übernimm eventuell unbestätigte Änderungen
                        mGuiController.ListeView.BeendeBearbeiten();
                        // Prüfe die Business-Regeln für den aktuell angezeigten Eintrag
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        // PrüfeRegelnSpeichern reports a rule violation only by throwing; reaching
                        // this line means the selected entry passed.
                        return true;
                    }
                    // Without a controller, or when editing is not an allowed action, there is
                    // nothing to check, so the data is considered valid.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion Eigenschaften ********************************

        #region Methoden ***********************************************

        #region Methoden zur Gerätesteuerung ***************************

        /// <summary>
        /// Aktionen, die nach der Aktivierung von dem Objekt ausgeführt werden.
        /// </summary>
        /// <param name="pKontext">Der Kontext in dem das Objekt arbeiten soll.</param>
        /// <param name="pBesitzer">Der Besitzer des neuen Objekts.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Filter and grid are activated with the context set by base.Aktivieren, and before
            // the controller is built, because the controller receives both of them.
            mFilter.Aktivieren(mKontext, pBesitzer);
            mGrid.Aktivieren(mKontext, pBesitzer);
            // The controller is created on every activation and is disposed in DeAktivieren, so
            // each activation gets a fresh one.
            mGuiController = new GuiControllerStammdatenFeiertage(mKontext, mFilter, mGrid);

            // Setze den Default-Filter auf das aktuelle Jahr
            mFilter.SetzeFilterkriterium(Common.FilterkriteriumArt.Jahr, new Common.Filterkriterium(DateTime.Now.Year));

            // Aktualisiere die Liste der Feiertage
            mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Aktualisiert die Controlanzeigen.
        /// </summary>
        public override void Aktualisiere()
        {
            // A new data context replaces the old one on every refresh, and the controller is
            // pointed at it before the filter, the grid and the list reload.
            mKontext?.Dispose();
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            // The controller must switch to the new context first; otherwise AktualisiereListe
            // would still use the context that was just disposed.
            mGuiController.Kontext = mKontext;
            mFilter.Aktualisiere();
            mGrid.Aktualisiere();
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        /// <summary>
        /// Aktionen, die bei der DeAktivierung von dem Objekt ausgeführt werden.
        /// </summary>
        public override void DeAktivieren()
        {
            // DeAktivieren may run before Aktivieren created a controller. The layout is saved
            // before the controller is deactivated and disposed.
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }

        /// <summary>
        /// Setzt den Fokus in das Grid der Feiertage.
        /// </summary>
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        #endregion Methoden zur Gerätesteuerung ******************

        #region Methoden zur Verwaltung des Observer-Musters *******

        /// <summary>
        /// Fügt ein Observable hinzu und löst im Grid eine Selektionsänderung aus.
        /// </summary>
        /// <param name="pObservable">Der Auslöser des Ereignisses.</param>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            // The grid gets a selection-change request so that the observer just added receives
            // the current selection immediately.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        #endregion Methoden zur Verwaltung des Observer-Musters ***

        #endregion Methoden *************************************

        #region Callback-Methoden **************************************

        /// <summary>
        /// Wird gefeuert wenn eine Aktion von einer View angefordert wird.
        /// </summary>
        /// <param name="pQuelle">Die View, die die Notification gesendet hat.</param>
        /// <param name="pArgumente">Die Argumente der Nachricht.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Aktionen werden nur ausgeführt, wenn das Control aktiv ist
            if (mIstAktiv && pQuelle != null)
            {
                // Requested actions are ignored while IstAktiv is false or when there is no source
                // view.
                switch (pArgumente.Aktion)
                {
                    case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                        Aktualisiere();
                        break;
                    // NeuerFeiertag is deliberately absorbed here and not forwarded to the
                    // decorator.
                    case ViewAktionAngefordertEventArgs.AktionWert.NeuerFeiertag:
                        break;
                    case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                        pQuelle.SelektiereAlleEinträge();
                        break;
                    default:
                        // All other actions go to a decorator that wraps the requesting view, so
                        // that view handles them.
                        ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                        lDecorator.FühreAktionAus(pArgumente);
                        break;
                }
            }
        }
        #endregion Callback-Methoden ****************************
    }
}
